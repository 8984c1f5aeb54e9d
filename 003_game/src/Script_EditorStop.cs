/*
 * Serializes a parameterless script step whose only state is inherited from ScriptBase. copyFrom
 * resets the object and then copies the base, and clone builds a new object and copies into it.
 * The array-wrapped read and write both return the first failing MetaIoError without attempting
 * later steps.
 */
namespace game
{
	/*
	 *	1: EditorStop: 停止播放. Block:
	 *
	 *	这里需要返回立马还原.
	 */
	public class Script_EditorStop: ScriptBase, IMetaStruct
	{
		/// <summary>
		/// The value is repeated as a literal in CLASS_ID, so a change to one must be matched in
		/// the other.
		/// </summary>
		public static uint STATIC_CLASS_ID = 105619500 ; 

		public uint CLASS_ID()
		{  
			return 105619500 ; 
		}

		public string CLASS_NAME()
		{  
			return "Script_EditorStop" ;
		}

		public void reset()
		{
			base.reset();
		}
		
		public override void copy( IMetaStruct other)
		{
			copyFrom(other as Script_EditorStop);
		}
		
		public void copyFrom(Script_EditorStop other)
		{
			reset();
			// reset runs before the base copy, so the result reflects only other and none of this
			// object's earlier state.
			base.copyFrom(other);
		}
		
		public override IMetaStruct clone()
		{
			Script_EditorStop clone = new Script_EditorStop();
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

			// EndArray is reached only when readFields succeeded.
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
