/*
 * Holds a prototype id, a target (type SELF by default) and a level (1 by default) for one script
 * step, and copies or serializes them after the base script fields. writeFields emits proto_id,
 * target and level in that order, and readFields reads them back in the same order after a reset.
 * A read that fails partway leaves the fields after the failing one at their defaults. For
 * example, if the target read fails, proto_id keeps the value read while level stays 1.
 */
namespace game
{
	public partial class Script_EquipUnitItem: ScriptBase, IMetaStruct
	{
		public uint proto_id = 0u;
		public ConfTarget target = new ConfTarget();
		public uint level = 1u;
		public Script_EquipUnitItem() {}
		public static new uint STATIC_CLASS_ID = 122479618u;
		public new uint CLASS_ID() { return 122479618u; }
		public new string CLASS_NAME() { return "Script_EquipUnitItem"; }
		
		public new void reset() {
			base.reset();
			proto_id = 0u;
			target.reset();
			 target.type= EnumTargetType.SELF;
			level = 1u;
		}
		
		
		
		/// <summary>
		/// The cast throws InvalidCastException when other is a different script type, because
		/// copyFrom needs all three of this class's fields.
		/// </summary>
		public override void copy(IMetaStruct other) { copyFrom((Script_EquipUnitItem)other); }
		public void copyFrom(Script_EquipUnitItem other) {
			reset();
			base.copyFrom(other);
			proto_id = other.proto_id;
			target.copyFrom(other.target);
			level = other.level;
		}
		
		public override IMetaStruct clone() { var res = new Script_EquipUnitItem(); res.copy(this); return res; }
		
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
			if ((err = writer.WriteU32(proto_id)) != MetaIoError.Ok) return err;
			if ((err = target.write(writer)) != MetaIoError.Ok) return err;
			if ((err = writer.WriteU32(level)) != MetaIoError.Ok) return err;
			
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
			if ((err = reader.ReadU32(ref proto_id)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_EquipUnitItem.proto_id', " + err); return err; }
			if ((err = target.read(reader)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_EquipUnitItem.target', " + err); return err; }
			if ((err = reader.ReadU32(ref level)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_EquipUnitItem.level', " + err); return err; }
			
			return err;
		}
		
		/// <summary>
		/// Counts proto_id, target and level; the base fields written by base.writeFields are not
		/// in this count, which write passes to BeginArray.
		/// </summary>
		public override int getFieldsCount() { return 3; }
	} //class Script_EquipUnitItem
} //namespace game
