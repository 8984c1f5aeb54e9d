/*
 * Holds a variable name and a radius for one script step and copies or serializes them after the
 * base script fields. radius is an ObscuredFloat from the anti-cheat library, so it is cast to
 * float for writing and read into a plain local before being wrapped again. reset sets radius to 0
 * and restores var. copyFrom and readFields both start from that state before filling in values in
 * the order that writeFields uses.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public partial class Script_GetEnemyUnitsBestLineAttackPos: ScriptBase, IMetaStruct
	{
		public ObscuredFloat radius = (ObscuredFloat)0.0f;
		public Script_GetEnemyUnitsBestLineAttackPos() {}
		public ConfVarName @var = new ConfVarName();
		public static new uint STATIC_CLASS_ID = 149411975u;
		public new uint CLASS_ID() { return 149411975u; }
		public new string CLASS_NAME() { return "Script_GetEnemyUnitsBestLineAttackPos"; }
		
		public new void reset() {
			base.reset();
			if (@var == null) @var = new ConfVarName();
			@var.reset();
			radius = (ObscuredFloat)0.0f;
		}
		
		
		
		public override void copy(IMetaStruct other) { copyFrom((Script_GetEnemyUnitsBestLineAttackPos)other); }
		public void copyFrom(Script_GetEnemyUnitsBestLineAttackPos other) {
			reset();
			base.copyFrom(other);
			@var.copyFrom(other.@var);
			radius = other.radius;
		}
		
		public override IMetaStruct clone() { var res = new Script_GetEnemyUnitsBestLineAttackPos(); res.copy(this); return res; }
		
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
			if ((err = writer.WriteFloat((float)radius)) != MetaIoError.Ok) return err;
			
			return err;
		}
		
		
		
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err = MetaIoError.Ok;
			err = reader.BeginArray();
			// A value at this position that is not an array is reported as InvalidType and
			// returned as FormatMismatch; other errors pass through unchanged.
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
			if ((err = @var.read(reader)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_GetEnemyUnitsBestLineAttackPos.var', " + err); return err; }
			// ReadFloat needs a ref float, which the ObscuredFloat field cannot provide, hence
			// this local; if the read fails, radius keeps the 0 from reset.
			float radius_temp = 0.0f;
			if ((err = reader.ReadFloat(ref radius_temp)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_GetEnemyUnitsBestLineAttackPos.radius', " + err); return err; }
			radius = (ObscuredFloat)radius_temp;
			
			return err;
		}
		
		/// <summary>
		/// Counts var and radius only; this is the size given to BeginArray in write, and it leaves
		/// out the base fields.
		/// </summary>
		public override int getFieldsCount() { return 2; }
	} //class Script_GetEnemyUnitsBestLineAttackPos
} //namespace game
