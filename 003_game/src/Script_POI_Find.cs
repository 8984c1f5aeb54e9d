/*
 * Carries a script step with a path string and a ConfVarName named var, both serialized after the
 * ScriptBase fields. For example, write calls BeginArray(2), lets the base write its fields,
 * writes path with WriteString and then var, and calls EndArray. readFields mirrors this after
 * reset and logs which field failed. copy and clone both route through copyFrom, which resets this
 * object before taking other's values.
 */
using System;

namespace game
{
	/*
	 *	1: FindPoi: 寻找一个POI: Delegate:
	 *
	 *	<param Name="Path" Type="String" />
	 *	<param Name="VarName" Type="ConfVarName" />
	 *
	 */
	public class Script_POI_Find: ScriptBase, IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 102408304 ; 

		public uint CLASS_ID()
		{  
			return 102408304 ; 
		}

		public string CLASS_NAME()
		{  
			return "Script_POI_Find" ;
		}

		public string path = string.Empty;
		/// <summary>
		/// reset recreates var if it is null and then resets it, so var is non-null after any
		/// reset.
		/// </summary>
		public ConfVarName var = new ConfVarName ( );

		public void reset()
		{
			base.reset();
			path = string.Empty;
			if (null == var)
				var = new ConfVarName ( );
			var.reset();
		}
		
		public override void copy( IMetaStruct other)
		{
			copyFrom(other as Script_POI_Find);
		}
		
		public void copyFrom(Script_POI_Find other)
		{
			reset();
			base.copyFrom(other);
			// other is dereferenced here, so copyFrom needs a non-null Script_POI_Find.
			path = other.path ;
			var.copyFrom(other.var);
		}
		
		public override IMetaStruct clone()
		{
			Script_POI_Find clone = new Script_POI_Find();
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
			if (( err = writer.WriteString(path)) != MetaIoError.Succ )
			{
				return err ;
			}
			if ( (err = var.write(writer)) != MetaIoError.Succ )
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
				// An end-tag error at BeginArray is reported as ArrayLengthErr.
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
			if ((err = reader.ReadString(ref path)) != MetaIoError.Succ)
			{
				// The message names the field that failed, and the error code is returned
				// unchanged.
				MetaHelper.LogError("Failed read 'Script_POI_Find.path', " + err);
				return err ;
			}
			if ( (err = var.read(reader)) != MetaIoError.Succ )
			{
				MetaHelper.LogError("Failed read 'Script_POI_Find.var', " + err);
				return err ;
			}

			return err ;
		}

		public override int getFieldsCount()
		{
			// Two fields are declared here, path and var.
			return 2 ;
		}

	}
}
