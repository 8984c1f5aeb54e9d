/*
 * Carries a script step with no parameters of its own, so all of its state lives in ScriptBase.
 * Writing opens an array sized by getFieldsCount, lets the base write its fields, closes the array
 * and returns the first code other than Succ. Reading mirrors this, and it calls reset before the
 * base reads, so a failed read leaves defaults rather than old values.
 */
namespace game
{
	/*
	 *	1: BotWarning: 机器人报警: Block:
	 *
	 */
	public class Script_BotWarning: ScriptBase, IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 156559322 ; 

		public uint CLASS_ID()
		{  
			return 156559322 ; 
		}

		public string CLASS_NAME()
		{  
			return "Script_BotWarning" ;
		}

		public void reset()
		{
			base.reset();
		}
		
		public override void copy( IMetaStruct other)
		{
			// The as cast yields null when other is not a Script_BotWarning, and that null is what
			// copyFrom receives.
			copyFrom(other as Script_BotWarning);
		}
		
		public void copyFrom(Script_BotWarning other)
		{
			reset();
			base.copyFrom(other);
		}
		
		public override IMetaStruct clone()
		{
			Script_BotWarning clone = new Script_BotWarning();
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
				// Because ArrayEndTagErr is renamed to ArrayLengthErr here, callers never see that
				// code from the opening step of the array.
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
			return 0 ;
		}

	}
}
