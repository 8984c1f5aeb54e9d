/*
 * Carries a script step that pairs a ConfVarName poi with a one-byte value named set, both written
 * after the ScriptBase fields. write opens a two-entry array, writes the base fields, then poi,
 * then set with WriteU8, and closes the array. readFields resets the object and reads them back in
 * the same order, using ReadU8 for set and logging the field that failed. copyFrom fills this
 * object's own poi from other and copies set by value.
 */
using System;

namespace game
{
	/*
	 *	1: SetOccupation: 设置POI的占用状态: Delegate:
	 *
	 *	<param Name="POI" Type="ConfVarName" />
	 *	<param Name="Set" Type="uint8" />
	 *
	 */
	public class Script_POI_SetOccupation: ScriptBase, IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 1076476 ; 

		public uint CLASS_ID()
		{  
			return 1076476 ; 
		}

		public string CLASS_NAME()
		{  
			return "Script_POI_SetOccupation" ;
		}

		public ConfVarName poi = new ConfVarName ( );
		/// <summary>
		/// set is a byte, so it holds 0 to 255 and is written and read as an unsigned 8-bit value;
		/// reset puts it back to 0.
		/// </summary>
		public byte set ;

		public void reset()
		{
			base.reset();
			if (null == poi)
				poi = new ConfVarName ( );
			poi.reset();
			set = 0 ;
		}
		
		public override void copy( IMetaStruct other)
		{
			copyFrom(other as Script_POI_SetOccupation);
		}
		
		public void copyFrom(Script_POI_SetOccupation other)
		{
			reset();
			base.copyFrom(other);
			poi.copyFrom(other.poi);
			// set is a value type, so this assignment copies it.
			set = other.set ;
		}
		
		public override IMetaStruct clone()
		{
			Script_POI_SetOccupation clone = new Script_POI_SetOccupation();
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
			if ( (err = poi.write(writer)) != MetaIoError.Succ )
			{
				return err ;
			}
			if ((err = writer.WriteU8(set)) != MetaIoError.Succ)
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
				// An ArrayEndTagErr from opening the array is reported as ArrayLengthErr.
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

			if ((err = base.readFields(reader)) != MetaIoError.Succ)
			{
				return err ;
			}
			if ( (err = poi.read(reader)) != MetaIoError.Succ )
			{
				MetaHelper.LogError("Failed read 'Script_POI_SetOccupation.poi', " + err);
				return err ;
			}
			// This is reached only after poi was read, so if it fails, poi keeps its new value and
			// set stays 0.
			if ((err = reader.ReadU8(ref set)) != MetaIoError.Succ)
			{
				MetaHelper.LogError("Failed read 'Script_POI_SetOccupation.set', " + err);
				return err ;
			}

			return err ;
		}

		public override int getFieldsCount()
		{
			// The two declared fields are poi and set.
			return 2 ;
		}

	}
}
