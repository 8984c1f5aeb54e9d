/*
 * Holds a parameterless script step and moves it to and from the meta reader and writer. Every
 * write or read is a three-step sequence of begin array, fields and end array that stops at the
 * first code other than Succ. Because of that early return, a failed field pass skips EndArray and
 * leaves the reader or writer inside the open array. The class declares no fields, so its only
 * state is the inherited ScriptBase data.
 */
namespace game
{
	/*
	 *	1: CommitNewPlayer: 刷新玩家数据: Block:
	 *
	 */
	public class Script_CommitNewPlayer: ScriptBase, IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 21909838 ; 

		public uint CLASS_ID()
		{  
			return 21909838 ; 
		}

		public string CLASS_NAME()
		{  
			return "Script_CommitNewPlayer" ;
		}

		public void reset()
		{
			base.reset();
		}
		
		public override void copy( IMetaStruct other)
		{
			copyFrom(other as Script_CommitNewPlayer);
		}
		
		public void copyFrom(Script_CommitNewPlayer other)
		{
			reset();
			base.copyFrom(other);
		}
		
		public override IMetaStruct clone()
		{
			// clone starts from a fresh instance and fills it through copy, which resets it before
			// the base copy runs.
			Script_CommitNewPlayer clone = new Script_CommitNewPlayer();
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
			// No fields are declared in this class, so the array opened by write is given a length
			// of zero.
			return 0 ;
		}

	}
}
