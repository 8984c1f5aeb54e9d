/*
 * Stores a script step that takes no parameters and converts it to and from the meta format used
 * by IDataWriter and IDataReader. The outer methods write and read bracket the field pass with
 * BeginArray and EndArray, while writeFields and readFields only forward to ScriptBase. The wire
 * layout is therefore the base fields inside an array whose declared length is getFieldsCount.
 * readFields resets first, and each method returns the first code other than Succ.
 */
using System;

namespace game
{
	/*
	 *	1: OpenFriendInfoUI: 打开FriendInfoUI并翻到下个Page: Delegate:
	 *
	 *	翻页的依据：在关系圈内时会切换到下一页，不在关系圈内时会翻页到1
	 */
	public class Script_OpenFriendInfoUI: ScriptBase, IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 252479377 ; 

		public uint CLASS_ID()
		{  
			return 252479377 ; 
		}

		public string CLASS_NAME()
		{  
			return "Script_OpenFriendInfoUI" ;
		}

		public void reset()
		{
			base.reset();
		}
		
		public override void copy( IMetaStruct other)
		{
			// If other is of another type, the as cast passes null on to copyFrom.
			copyFrom(other as Script_OpenFriendInfoUI);
		}
		
		public void copyFrom(Script_OpenFriendInfoUI other)
		{
			reset();
			base.copyFrom(other);
		}
		
		public override IMetaStruct clone()
		{
			Script_OpenFriendInfoUI clone = new Script_OpenFriendInfoUI();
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
				// An ArrayEndTagErr at the opening of the array is turned into ArrayLengthErr.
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
			// This class declares no fields of its own, and this number sizes the array in write.
			return 0 ;
		}

	}
}
