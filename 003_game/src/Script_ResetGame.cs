/*
 * Represents a script step that declares no fields, so reading and writing it only moves the
 * ScriptBase fields inside an array. write and read each run begin, fields and end in order and
 * return at the first MetaIoError other than Succ, and readFields resets before the base read.
 * copy converts other with an as cast and hands it to copyFrom, which resets and then copies the
 * base state. clone applies that to a new instance.
 */
using System;

namespace game
{
	/*
	 *	1: BotReset: Delegate:
	 *
	 *	重启bot, 前提是BlockUI_Common_FirtPop.gameObject.activeInHierarchy = true
	 */
	public class Script_ResetGame: ScriptBase, IMetaStruct
	{
		/// <summary>
		/// This must match the literal returned by CLASS_ID, which does not read this field.
		/// </summary>
		public static uint STATIC_CLASS_ID = 28923542 ; 

		public uint CLASS_ID()
		{  
			return 28923542 ; 
		}

		public string CLASS_NAME()
		{  
			return "Script_ResetGame" ;
		}

		public void reset()
		{
			base.reset();
		}
		
		public override void copy( IMetaStruct other)
		{
			copyFrom(other as Script_ResetGame);
		}
		
		public void copyFrom(Script_ResetGame other)
		{
			reset();
			base.copyFrom(other);
		}
		
		public override IMetaStruct clone()
		{
			Script_ResetGame clone = new Script_ResetGame();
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
				// An ArrayEndTagErr here is reported to the caller as ArrayLengthErr.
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
			// There are no fields of this class's own, so write declares an array length of zero.
			return 0 ;
		}

	}
}
