/*
 * Declares a script step with no settings of its own: each method only forwards to ScriptBase, so
 * copying, cloning and serializing move just the base fields.
 */
namespace game
{
	public partial class Script_CheckRestartGameByBot: ScriptBase, IMetaStruct
	{
				public Script_CheckRestartGameByBot() {}
		public static new uint STATIC_CLASS_ID = 208063946u;
		public new uint CLASS_ID() { return 208063946u; }
		public new string CLASS_NAME() { return "Script_CheckRestartGameByBot"; }
		
		/// <summary>
		/// Declared with new, so it hides ScriptBase.reset; a call through a ScriptBase reference
		/// skips this method, which here only forwards to the base anyway.
		/// </summary>
		public new void reset() {
			base.reset();
		}
		
		public override void copy(IMetaStruct other) { copyFrom((Script_CheckRestartGameByBot)other); }
		public void copyFrom(Script_CheckRestartGameByBot other) {
			reset();
			base.copyFrom(other);
			}
		
		public override IMetaStruct clone() { var res = new Script_CheckRestartGameByBot(); res.copy(this); return res; }
		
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
			reset();
			var temp_base1 = base.readFields(reader);
			err = temp_base1;
			// A failure in the base fields is returned without a log line, since this class has no
			// fields of its own to name.
			if (temp_base1 != MetaIoError.Ok) return err;
			
			return err;
		}
		
		/// <summary>
		/// Returns 0 because the class declares no fields, so write opens the array with a count of
		/// 0 even though writeFields still emits the base fields inside it.
		/// </summary>
		public override int getFieldsCount() { return 0; }
	} //class Script_CheckRestartGameByBot
} //namespace game
