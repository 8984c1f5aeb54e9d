/*
 * Holds a script step with one parameter, the ConfVarName later_var, and serializes it after the
 * ScriptBase fields. write opens an array of getFieldsCount entries, writes the base fields and
 * then later_var, and closes the array. readFields resets the object and reads the base fields and
 * then later_var in that same order, logging the field name when later_var fails. copyFrom and
 * clone keep later_var in this object's own ConfVarName, filled through its copyFrom.
 */
using System;

namespace game
{
	/*
	 *	1: OpenRateGameUI: 打开苹果审核评价界面: Delegate:
	 *
	 *	may check later_var.
	 */
	public class Script_OpenRateGameUI: ScriptBase, IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 42365084 ; 

		public uint CLASS_ID()
		{  
			return 42365084 ; 
		}

		public string CLASS_NAME()
		{  
			return "Script_OpenRateGameUI" ;
		}

		/// <summary>
		/// reset recreates later_var if it has been set to null, so the methods that follow a reset
		/// can dereference it without a check.
		/// </summary>
		public ConfVarName later_var = new ConfVarName ( );

		public void reset()
		{
			base.reset();
			if (null == later_var)
				later_var = new ConfVarName ( );
			later_var.reset();
		}
		
		public override void copy( IMetaStruct other)
		{
			copyFrom(other as Script_OpenRateGameUI);
		}
		
		public void copyFrom(Script_OpenRateGameUI other)
		{
			reset();
			base.copyFrom(other);
			// other.later_var is read directly, so other must be a non-null Script_OpenRateGameUI.
			later_var.copyFrom(other.later_var);
		}
		
		public override IMetaStruct clone()
		{
			Script_OpenRateGameUI clone = new Script_OpenRateGameUI();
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
			if ( (err = later_var.write(writer)) != MetaIoError.Succ )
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
			if ( _err != MetaIoError.Succ )
			{
				return err ;
			}
			MetaIoError __err = later_var.read(reader);
			err = __err ;
			if (__err != MetaIoError.Succ)
			{
				// Only a failure of later_var is logged here; a base failure returns without a
				// message from this method.
				MetaHelper.LogError("Failed read 'Script_OpenRateGameUI.later_var', " + err);
				return err ;
			}

			return err ;
		}

		public override int getFieldsCount()
		{
			// One field, later_var, is declared in this class.
			return 1 ;
		}

	}
}
