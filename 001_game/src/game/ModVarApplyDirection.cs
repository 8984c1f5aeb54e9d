namespace game { public enum ModVarApplyDirection { FORWARD, BACKWARD } }
