/*
 * Declares a script step with no settings of its own; each method forwards to ScriptBase, so copy,
 * clone and serialization carry only the base fields.
 */
namespace game
{
	public partial class Script_CloseFloaters: ScriptBase, IMetaStruct
	{
				public Script_CloseFloaters() {}
		public static new uint STATIC_CLASS_ID = 71815517u;
		public new uint CLASS_ID() { return 71815517u; }
		public new string CLASS_NAME() { return "Script_CloseFloaters"; }
		
		public new void reset() {
			base.reset();
			
		}
		
		
		
		public override void copy(IMetaStruct other) { copyFrom((Script_CloseFloaters)other); }
		public void copyFrom(Script_CloseFloaters other) {
			reset();
			base.copyFrom(other);
			}
		
		/// <summary>
		/// clone builds a new instance and runs copy on it, which resets the instance and then lets
		/// base.copyFrom fill in the inherited state.
		/// </summary>
		public override IMetaStruct clone() { var res = new Script_CloseFloaters(); res.copy(this); return res; }
		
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
			// Only an InvalidType from BeginArray becomes FormatMismatch; when this returns early,
			// readFields and EndArray are skipped.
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
			
			return err;
		}
		
		/// <summary>
		/// This class has zero fields of its own, so BeginArray in write receives 0 while
		/// writeFields still writes whatever the base class emits.
		/// </summary>
		public override int getFieldsCount() { return 0; }
	} //class Script_CloseFloaters
} //namespace game
