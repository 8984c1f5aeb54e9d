/*
 * Serializes a script step that has no fields of its own beyond those of ScriptBase. write and
 * read place the base fields inside one array whose declared length comes from getFieldsCount.
 * copy and clone duplicate the base state. readFields resets the object before filling it, so
 * nothing from an earlier read survives.
 */
namespace game
{
	/*
	 *	1: BotFinishGame: 结束教程: Block:
	 *
	 */
	public class Script_BotFinishGame: ScriptBase, IMetaStruct
	{
		/// <summary>
		/// CLASS_ID returns this same number as a literal rather than reading this field, so the
		/// two agree only while both are kept equal.
		/// </summary>
		public static uint STATIC_CLASS_ID = 113283398 ; 

		public uint CLASS_ID()
		{  
			return 113283398 ; 
		}

		public string CLASS_NAME()
		{  
			return "Script_BotFinishGame" ;
		}

		public void reset()
		{
			base.reset();
		}
		
		public override void copy( IMetaStruct other)
		{
			copyFrom(other as Script_BotFinishGame);
		}
		
		public void copyFrom(Script_BotFinishGame other)
		{
			reset();
			base.copyFrom(other);
		}
		
		public override IMetaStruct clone()
		{
			Script_BotFinishGame clone = new Script_BotFinishGame();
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
				// An ArrayEndTagErr from BeginArray is reported as ArrayLengthErr; any other error
				// passes through unchanged.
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
			// Zero is the number of fields declared in this class, and write passes it to
			// BeginArray as the array length.
			return 0 ;
		}

	}
}
