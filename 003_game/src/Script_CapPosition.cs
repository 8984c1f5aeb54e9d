/*
 * Holds a variable name and a one-byte value, check_camera_bounds, for one script step, and copies
 * or serializes them after the base script fields. reset restores var and sets the byte to 0.
 * copyFrom and readFields start with reset and then fill the fields in the same order that
 * writeFields emits them. read accepts only an array at the current position and turns an
 * InvalidType from BeginArray into FormatMismatch.
 */
namespace game
{
	public partial class Script_CapPosition: ScriptBase, IMetaStruct
	{
		/// <summary>
		/// Stored and streamed as a single unsigned byte through WriteU8 and ReadU8, so any value
		/// from 0 to 255 round-trips unchanged; the code here gives no meaning to values other than
		/// the default 0.
		/// </summary>
		public byte check_camera_bounds = (byte)0;
		public Script_CapPosition() {}
		public ConfVarName @var = new ConfVarName();
		public static new uint STATIC_CLASS_ID = 14621886u;
		public new uint CLASS_ID() { return 14621886u; }
		public new string CLASS_NAME() { return "Script_CapPosition"; }
		
		public new void reset() {
			base.reset();
			if (@var == null) @var = new ConfVarName();
			@var.reset();
			check_camera_bounds = (byte)0;
		}
		
		
		
		public override void copy(IMetaStruct other) { copyFrom((Script_CapPosition)other); }
		public void copyFrom(Script_CapPosition other) {
			reset();
			base.copyFrom(other);
			@var.copyFrom(other.@var);
			check_camera_bounds = other.check_camera_bounds;
		}
		
		public override IMetaStruct clone() { var res = new Script_CapPosition(); res.copy(this); return res; }
		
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
			if ((err = writer.WriteU8(check_camera_bounds)) != MetaIoError.Ok) return err;
			
			return err;
		}
		
		
		
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err = MetaIoError.Ok;
			err = reader.BeginArray();
			// Only InvalidType is remapped; every other error from BeginArray is returned as is,
			// and readFields is not reached.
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
			if ((err = @var.read(reader)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_CapPosition.var', " + err); return err; }
			if ((err = reader.ReadU8(ref check_camera_bounds)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_CapPosition.check_camera_bounds', " + err); return err; }
			
			return err;
		}
		
		public override int getFieldsCount() { return 2; }
	} //class Script_CapPosition
} //namespace game
