/*
 * Declares a script step with no settings of its own; every member forwards to ScriptBase or
 * returns a fixed value, so copying, cloning and serializing carry only the base fields.
 */
namespace game
{
	public partial class Script_IsBot: ScriptBase, IMetaStruct
	{
				public Script_IsBot() {}
		public static new uint STATIC_CLASS_ID = 145731027u;
		/// <summary>
		/// CLASS_ID repeats the literal instead of reading STATIC_CLASS_ID, so both numbers must be
		/// kept equal.
		/// </summary>
		public new uint CLASS_ID() { return 145731027u; }
		public new string CLASS_NAME() { return "Script_IsBot"; }
		
		/// <summary>
		/// Declared with new, so a call through a ScriptBase reference runs the base reset and not
		/// this one; here the two behave alike.
		/// </summary>
		public new void reset() {
			base.reset();
			
		}
		
		
		
		public override void copy(IMetaStruct other) { copyFrom((Script_IsBot)other); }
		public void copyFrom(Script_IsBot other) {
			reset();
			base.copyFrom(other);
			}
		
		public override IMetaStruct clone() { var res = new Script_IsBot(); res.copy(this); return res; }
		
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
			// reset runs before base.readFields, so nothing from the object's earlier state
			// survives a read; a failure in the base fields is returned without a log line.
			reset();
			var temp_base1 = base.readFields(reader);
			err = temp_base1;
			if (temp_base1 != MetaIoError.Ok) return err;
			
			return err;
		}
		
		public override int getFieldsCount() { return 0; }
	} //class Script_IsBot
} //namespace game
