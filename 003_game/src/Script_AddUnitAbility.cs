/*
 * Holds the settings of one script step (a prototype id, an index, a level and a target) and moves
 * them between objects and a data stream. reset puts the defaults back, and copyFrom and
 * readFields both begin with reset, so no stale value survives; clone builds a new object and
 * fills it through copy. write frames the values as an array and delegates to writeFields, which
 * emits the base fields first and then proto_id, index, target and level. readFields consumes them
 * in that same order, so the two lists must change together.
 */
namespace game
{
	public partial class Script_AddUnitAbility: ScriptBase, IMetaStruct
	{
		public uint proto_id = 0u;
		public int index = 0;
		public uint level = 0u;
		/// <summary>
		/// The constructor does not call reset, so target.type is set to SELF only once reset runs,
		/// as it does inside copyFrom and readFields.
		/// </summary>
		public Script_AddUnitAbility() {}
		public ConfTarget target = new ConfTarget();
		public static new uint STATIC_CLASS_ID = 56217676u;
		/// <summary>
		/// CLASS_ID returns its own literal rather than reading STATIC_CLASS_ID, so the two numbers
		/// have to be edited together.
		/// </summary>
		public new uint CLASS_ID() { return 56217676u; }
		public new string CLASS_NAME() { return "Script_AddUnitAbility"; }
		
		/// <summary>
		/// Declared with new, so it hides rather than overrides ScriptBase.reset: a call through a
		/// ScriptBase reference runs only the base version.
		/// </summary>
		public new void reset() {
			base.reset();
			proto_id = 0u;
			index = 0;
			target.reset();
			 target.type= EnumTargetType.SELF;
			level = 0u;
		}
		
		
		
		public override void copy(IMetaStruct other) { copyFrom((Script_AddUnitAbility)other); }
		public void copyFrom(Script_AddUnitAbility other) {
			reset();
			base.copyFrom(other);
			proto_id = other.proto_id;
			index = other.index;
			target.copyFrom(other.target);
			level = other.level;
		}
		
		public override IMetaStruct clone() { var res = new Script_AddUnitAbility(); res.copy(this); return res; }
		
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
			if ((err = writer.WriteI32(index)) != MetaIoError.Ok) return err;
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
			if ((err = reader.ReadU32(ref proto_id)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_AddUnitAbility.proto_id', " + err); return err; }
			if ((err = reader.ReadI32(ref index)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_AddUnitAbility.index', " + err); return err; }
			if ((err = target.read(reader)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_AddUnitAbility.target', " + err); return err; }
			if ((err = reader.ReadU32(ref level)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_AddUnitAbility.level', " + err); return err; }
			
			return err;
		}
		
		public override int getFieldsCount() { return 4; }
	} //class Script_AddUnitAbility
} //namespace game
