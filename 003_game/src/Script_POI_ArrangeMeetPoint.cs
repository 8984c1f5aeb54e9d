/*
 * Holds a script step with three parameters, poi, path and var_poi2, and moves them between memory
 * and the meta format after the ScriptBase fields. writeFields and readFields handle them in one
 * fixed order, poi then path then var_poi2, so any change to one order must be made in the other.
 * reset gives each field its default and recreates a null ConfVarName, and readFields runs reset
 * first. copyFrom copies the ConfVarName values into this object's own instances and shares the
 * path string.
 */
using System;

namespace game
{
	/*
	 *	1: ArrangeMeetPoint: 设置集合点: Delegate:
	 *
	 *	<param Name="POI" Type="ConfVarName" />
	 *	<param Name="Path" Type="String" />
	 *	<param Name="VarPOI2" Type="ConfVarName" />
	 *
	 */
	public class Script_POI_ArrangeMeetPoint: ScriptBase, IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 68089687 ; 

		public uint CLASS_ID()
		{  
			return 68089687 ; 
		}

		public string CLASS_NAME()
		{  
			return "Script_POI_ArrangeMeetPoint" ;
		}

		public ConfVarName poi = new ConfVarName ( );
		/// <summary>
		/// path starts as the empty string rather than null, and reset restores that value.
		/// </summary>
		public string path = string.Empty;
		public ConfVarName var_poi2 = new ConfVarName ( );

		public void reset()
		{
			base.reset();
			if (null == poi)
				poi = new ConfVarName ( );
			poi.reset();
			path = string.Empty;
			if (null == var_poi2)
				var_poi2 = new ConfVarName ( );
			var_poi2.reset();
		}
		
		public override void copy( IMetaStruct other)
		{
			copyFrom(other as Script_POI_ArrangeMeetPoint);
		}
		
		public void copyFrom(Script_POI_ArrangeMeetPoint other)
		{
			reset();
			base.copyFrom(other);
			poi.copyFrom(other.poi);
			// Strings are immutable, so sharing other.path is enough to copy it.
			path = other.path ;
			var_poi2.copyFrom(other.var_poi2);
		}
		
		public override IMetaStruct clone()
		{
			Script_POI_ArrangeMeetPoint clone = new Script_POI_ArrangeMeetPoint();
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
			// path is written between the two ConfVarName values, matching the position of the
			// ReadString call in readFields.
			if (( err = writer.WriteString(path)) != MetaIoError.Succ )
			{
				return err ;
			}
			if ( (err = var_poi2.write(writer)) != MetaIoError.Succ )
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
			// Because reset runs first, a read that fails partway leaves the fields already read
			// holding their new values and the rest at their defaults.
			reset();

			if ((err = base.readFields(reader)) != MetaIoError.Succ)
			{
				return err ;
			}
			if ( (err = poi.read(reader)) != MetaIoError.Succ )
			{
				MetaHelper.LogError("Failed read 'Script_POI_ArrangeMeetPoint.poi', " + err);
				return err ;
			}
			if ((err = reader.ReadString(ref path)) != MetaIoError.Succ)
			{
				MetaHelper.LogError("Failed read 'Script_POI_ArrangeMeetPoint.path', " + err);
				return err ;
			}
			if ( (err = var_poi2.read(reader)) != MetaIoError.Succ )
			{
				MetaHelper.LogError("Failed read 'Script_POI_ArrangeMeetPoint.var_poi2', " + err);
				return err ;
			}

			return err ;
		}

		public override int getFieldsCount()
		{
			// Three fields are declared here, poi, path and var_poi2, and write passes this count
			// to BeginArray.
			return 3 ;
		}

	}
}
