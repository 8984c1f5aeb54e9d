/*
 * Holds a single variable name for one script step and copies or serializes it after the base
 * script fields. reset recreates var when it is null and then resets it. Both copyFrom and
 * readFields call reset first, so they can rely on var existing. write frames the value in an
 * array sized by getFieldsCount, and readFields reads var after the base fields, matching
 * writeFields.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public partial class Script_GetEnemyUnitsBestAwayPos: ScriptBase, IMetaStruct
	{
		public Script_GetEnemyUnitsBestAwayPos() {}
		public ConfVarName @var = new ConfVarName();
		public static new uint STATIC_CLASS_ID = 56021369u;
		public new uint CLASS_ID() { return 56021369u; }
		public new string CLASS_NAME() { return "Script_GetEnemyUnitsBestAwayPos"; }
		
		public new void reset() {
			base.reset();
			if (@var == null) @var = new ConfVarName();
			@var.reset();
		}
		
		
		
		public override void copy(IMetaStruct other) { copyFrom((Script_GetEnemyUnitsBestAwayPos)other); }
		public void copyFrom(Script_GetEnemyUnitsBestAwayPos other) {
			reset();
			base.copyFrom(other);
			// Copies into this object's own ConfVarName instead of taking other's reference, so a
			// clone does not share the var object with its source.
			@var.copyFrom(other.@var);
		}
		
		public override IMetaStruct clone() { var res = new Script_GetEnemyUnitsBestAwayPos(); res.copy(this); return res; }
		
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
			var temp_base1 = base.readFields(reader);
			err = temp_base1;
			if (temp_base1 != MetaIoError.Ok) return err;
			var temp_var2 = @var.read(reader);
			err = temp_var2;
			// Logs the field name only for var; a failed read leaves var as reset made it, apart
			// from whatever var.read itself changed.
			if (temp_var2 != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_GetEnemyUnitsBestAwayPos.var', " + err); return err; }
			
			return err;
		}
		
		public override int getFieldsCount() { return 1; }
	} //class Script_GetEnemyUnitsBestAwayPos
} //namespace game
