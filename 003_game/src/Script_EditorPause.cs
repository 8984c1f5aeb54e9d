/*
 * Represents a script step with no fields of its own and implements the meta read, write, copy and
 * clone operations for it by delegating to ScriptBase. The write path calls BeginArray with
 * getFieldsCount, then writeFields, then EndArray. read walks the same steps through readFields,
 * which first clears the object with reset.
 */
namespace game
{
	/*
	 *	1: EditorPause: Block:
	 *
	 */
	public class Script_EditorPause: ScriptBase, IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 120583425 ; 

		public uint CLASS_ID()
		{  
			return 120583425 ; 
		}

		public string CLASS_NAME()
		{  
			return "Script_EditorPause" ;
		}

		/// <summary>
		/// This reset is declared without override, so a call made through a ScriptBase reference
		/// runs the base version, not this one.
		/// </summary>
		public void reset()
		{
			base.reset();
		}
		
		public override void copy( IMetaStruct other)
		{
			copyFrom(other as Script_EditorPause);
		}
		
		public void copyFrom(Script_EditorPause other)
		{
			reset();
			base.copyFrom(other);
		}
		
		public override IMetaStruct clone()
		{
			Script_EditorPause clone = new Script_EditorPause();
			clone.copy(this);
			return clone;
		}	
		
		public override MetaIoError write( IDataWriter writer )
		{
			MetaIoError err = MetaIoError.Succ ;

			err = writer.BeginArray(getFieldsCount());
			if (err != MetaIoError.Succ)
			{
				return err ;
			}

			err = writeFields(writer);
			if (err != MetaIoError.Succ)
			{
				return err ;
			}

			err = writer.EndArray();
			if (err != MetaIoError.Succ)
			{
				return err ;
			} 

			return err ;
		}
		
		public override MetaIoError writeFields( IDataWriter writer )
		{
			MetaIoError err = MetaIoError.Succ ;

			if ((( err = base.writeFields(writer)) != MetaIoError.Succ))
			{
				return err ;
			}

			return err ;
		}

		public override MetaIoError read( IDataReader reader )
		{
			MetaIoError err = MetaIoError.Succ ;

			err = reader.BeginArray();
			if (err != MetaIoError.Succ)
			{
				// A missing end tag while opening the array is surfaced as a length error; other
				// failures return as they came.
				return (err != MetaIoError.ArrayEndTagErr ? err : MetaIoError.ArrayLengthErr );
			}

			err = readFields(reader);
			if (err != MetaIoError.Succ)
			{
				return err ;
			}

			err = reader.EndArray();
			if (err != MetaIoError.Succ)
			{
				return err ;
			} 

			return err ;
		}
		
		public override MetaIoError readFields( IDataReader reader )
		{
			MetaIoError err = MetaIoError.Succ ;
			// Clearing here rather than in read means that readFields called directly also starts
			// from defaults.
			reset();

			MetaIoError _err = base.readFields(reader);
			err = _err ;
			if (_err != MetaIoError.Succ)
			{
				return err ;
			}

			return err ;
		}

		public override int getFieldsCount()
		{
			return 0 ;
		}

	}
}
