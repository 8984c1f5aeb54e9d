/*
 * Holds a variable name and a base level (default 1) for one script step and copies or serializes
 * them after the base script fields. copyFrom and readFields both begin with reset, so a read that
 * stops early leaves the fields it did not reach at their defaults. write wraps writeFields in an
 * array whose declared size comes from getFieldsCount. readFields must read var and then
 * base_level in exactly the order writeFields writes them.
 */
namespace game
{
	public partial class Script_CalcShortLocationUnitsLevelTemp: ScriptBase, IMetaStruct
	{
		public uint base_level = 1u;
		public Script_CalcShortLocationUnitsLevelTemp() {}
		public ConfVarName @var = new ConfVarName();
		public static new uint STATIC_CLASS_ID = 259744102u;
		public new uint CLASS_ID() { return 259744102u; }
		public new string CLASS_NAME() { return "Script_CalcShortLocationUnitsLevelTemp"; }
		
		public new void reset() {
			base.reset();
			if (@var == null) @var = new ConfVarName();
			@var.reset();
			// The default is 1, not 0, so a reset object, or one whose read stops before this
			// field, still carries base_level 1.
			base_level = 1u;
		}
		
		
		
		public override void copy(IMetaStruct other) { copyFrom((Script_CalcShortLocationUnitsLevelTemp)other); }
		public void copyFrom(Script_CalcShortLocationUnitsLevelTemp other) {
			reset();
			base.copyFrom(other);
			@var.copyFrom(other.@var);
			base_level = other.base_level;
		}
		
		public override IMetaStruct clone() { var res = new Script_CalcShortLocationUnitsLevelTemp(); res.copy(this); return res; }
		
		public override MetaIoError write(IDataWriter writer) {
			var err = writer.BeginArray(getFieldsCount());
			if (err != MetaIoError.Ok) return err;
			
			err = writeFields(writer);
			if (err != MetaIoError.Ok) return err;
			
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.Ok;
			if ((err = base.writeFields(writer)) != MetaIoError.Ok) return err;
			if ((err = @var.write(writer)) != MetaIoError.Ok) return err;
			if ((err = writer.WriteU32(base_level)) != MetaIoError.Ok) return err;
			
			return err;
		}
		
		
		
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err = MetaIoError.Ok;
			err = reader.BeginArray();
			if (err != MetaIoError.Ok) 							return (err == MetaIoError.InvalidType) ? MetaIoError.FormatMismatch : err;
			err = readFields(reader);
			if (err != MetaIoError.Ok) 							return err;
			err = reader.EndArray();
			if (err != MetaIoError.Ok) 							return err;
			
			return err;
		}
		
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.Ok;
			reset();
			if ((err = base.readFields(reader)) != MetaIoError.Ok) return err;
			if ((err = @var.read(reader)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_CalcShortLocationUnitsLevelTemp.var', " + err); return err; }
			if ((err = reader.ReadU32(ref base_level)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_CalcShortLocationUnitsLevelTemp.base_level', " + err); return err; }
			
			return err;
		}
		
		/// <summary>
		/// Counts only var and base_level; the base fields written by base.writeFields are not
		/// included in this number, which write passes to BeginArray.
		/// </summary>
		public override int getFieldsCount() { return 2; }
	} //class Script_CalcShortLocationUnitsLevelTemp
} //namespace game
