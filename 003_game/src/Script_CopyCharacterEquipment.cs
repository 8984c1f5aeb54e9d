/*
 * Holds a single target setting for one script step, with its type defaulting to PLAYER, and
 * copies or serializes it after the base script fields. copyFrom and readFields start with reset,
 * so a target left over from earlier use is discarded. readFields reads the target at the same
 * position where writeFields writes it.
 */
namespace game
{
	public partial class Script_CopyCharacterEquipment: ScriptBase, IMetaStruct
	{
				/// <summary>
				/// The constructor leaves target as a fresh ConfTarget without applying the PLAYER
				/// type; that default comes only from reset.
				/// </summary>
				public Script_CopyCharacterEquipment() {}
		public ConfTarget target = new ConfTarget();
		public static new uint STATIC_CLASS_ID = 83694435u;
		public new uint CLASS_ID() { return 83694435u; }
		public new string CLASS_NAME() { return "Script_CopyCharacterEquipment"; }
		
		public new void reset() {
			base.reset();
			target.reset();
			 // Runs after target.reset(), so whatever type ConfTarget's own reset chose is
			 // replaced with PLAYER; swapping the two lines would lose that default.
			 target.type= EnumTargetType.PLAYER;
		}
		
		
		
		public override void copy(IMetaStruct other) { copyFrom((Script_CopyCharacterEquipment)other); }
		public void copyFrom(Script_CopyCharacterEquipment other) {
			reset();
			base.copyFrom(other);
			target.copyFrom(other.target);
		}
		
		public override IMetaStruct clone() { var res = new Script_CopyCharacterEquipment(); res.copy(this); return res; }
		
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
			if ((err = target.write(writer)) != MetaIoError.Ok) return err;
			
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
			var temp_target2 = target.read(reader);
			err = temp_target2;
			// Only a target failure is logged with the field name; a failure in the base fields
			// returns above without a log line from this class.
			if (temp_target2 != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_CopyCharacterEquipment.target', " + err); return err; }
			
			return err;
		}
		
		public override int getFieldsCount() { return 1; }
	} //class Script_CopyCharacterEquipment
} //namespace game
