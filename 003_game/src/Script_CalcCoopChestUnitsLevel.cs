/*
 * Holds a variable name plus two float settings, delta (default 0) and delta_cap (default 10), and
 * copies or serializes them after the base script fields. The floats are kept as ObscuredFloat
 * from the anti-cheat library, so every stream operation converts through a plain float.
 * writeFields casts them out, and readFields reads into a local float and wraps it back.
 * readFields calls reset first and then reads var, delta and delta_cap in the order writeFields
 * writes them.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public partial class Script_CalcCoopChestUnitsLevel: ScriptBase, IMetaStruct
	{
		public ObscuredFloat delta = (ObscuredFloat)0.0f;
		public Script_CalcCoopChestUnitsLevel() {}
		public ObscuredFloat delta_cap = (ObscuredFloat)10.0f;
		public ConfVarName @var = new ConfVarName();
		public static new uint STATIC_CLASS_ID = 181700902u;
		public new uint CLASS_ID() { return 181700902u; }
		public new string CLASS_NAME() { return "Script_CalcCoopChestUnitsLevel"; }
		
		public new void reset() {
			base.reset();
			// var is a public field that outside code can set to null; reset recreates it before
			// resetting it, so the copyFrom and readFields calls that follow reset have an object
			// to work on.
			if (@var == null) @var = new ConfVarName();
			@var.reset();
			delta = (ObscuredFloat)0.0f;
			delta_cap = (ObscuredFloat)10.0f;
		}
		
		
		
		public override void copy(IMetaStruct other) { copyFrom((Script_CalcCoopChestUnitsLevel)other); }
		public void copyFrom(Script_CalcCoopChestUnitsLevel other) {
			reset();
			base.copyFrom(other);
			@var.copyFrom(other.@var);
			delta = other.delta;
			delta_cap = other.delta_cap;
		}
		
		public override IMetaStruct clone() { var res = new Script_CalcCoopChestUnitsLevel(); res.copy(this); return res; }
		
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
			if ((err = writer.WriteFloat((float)delta)) != MetaIoError.Ok) return err;
			if ((err = writer.WriteFloat((float)delta_cap)) != MetaIoError.Ok) return err;
			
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
			if ((err = @var.read(reader)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_CalcCoopChestUnitsLevel.var', " + err); return err; }
			// ReadFloat takes a ref float, and an ObscuredFloat field cannot be passed by ref as a
			// float, so the value goes through this local; if the read fails, delta keeps the 0
			// set by reset.
			float delta_temp = 0.0f;
			if ((err = reader.ReadFloat(ref delta_temp)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_CalcCoopChestUnitsLevel.delta', " + err); return err; }
			delta = (ObscuredFloat)delta_temp;
			float delta_cap_temp = 0.0f;
			if ((err = reader.ReadFloat(ref delta_cap_temp)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_CalcCoopChestUnitsLevel.delta_cap', " + err); return err; }
			delta_cap = (ObscuredFloat)delta_cap_temp;
			
			return err;
		}
		
		public override int getFieldsCount() { return 3; }
	} //class Script_CalcCoopChestUnitsLevel
} //namespace game
