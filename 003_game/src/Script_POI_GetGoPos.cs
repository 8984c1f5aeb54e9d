/*
 * Holds a script step that names two ConfVarName values, poi and var, and serializes them after
 * the ScriptBase fields. write places writeFields inside an array of two entries. readFields
 * resets the object and reads the base fields, then poi, then var; on the first failure it logs
 * the field name and returns that code. copyFrom keeps this object's own ConfVarName instances and
 * fills them from other, so clone ends up with objects distinct from the source.
 */
using System;

namespace game
{
	/*
	 *	1: GetGoPos: 获取POI的马赛克位置: Delegate:
	 *
	 *	<param Name="POI" Type="ConfVarName" />
	 *	<param Name="Var" Type="ConfVarName" />
	 *
	 */
	public class Script_POI_GetGoPos: ScriptBase, IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 120044630 ; 

		public uint CLASS_ID()
		{  
			return 120044630 ; 
		}

		public string CLASS_NAME()
		{  
			return "Script_POI_GetGoPos" ;
		}

		/// <summary>
		/// reset recreates either of these fields if it is null before resetting it.
		/// </summary>
		public ConfVarName poi = new ConfVarName ( );
		public ConfVarName var = new ConfVarName ( );

		public void reset()
		{
			base.reset();
			if (null == poi)
				poi = new ConfVarName ( );
			poi.reset();
			if (null == var)
				var = new ConfVarName ( );
			var.reset();
		}
		
		public override void copy( IMetaStruct other)
		{
			copyFrom(other as Script_POI_GetGoPos);
		}
		
		public void copyFrom(Script_POI_GetGoPos other)
		{
			reset();
			base.copyFrom(other);
			poi.copyFrom(other.poi);
			var.copyFrom(other.var);
		}
		
		public override IMetaStruct clone()
		{
			Script_POI_GetGoPos clone = new Script_POI_GetGoPos();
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
			// poi is written before var, the same order that readFields uses.
			if ( (err = poi.write(writer)) != MetaIoError.Succ )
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
				// An ArrayEndTagErr from BeginArray becomes ArrayLengthErr; other codes pass
				// through.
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
			// Clearing first means that a read which stops at poi leaves var at its reset value.
			reset();

			// Each step keeps its own error variable and copies it into err, so the value returned
			// is always that of the last step run.
			MetaIoError _err = base.readFields(reader);
			err = _err ;
			if ( _err != MetaIoError.Succ )
			{
				return err ;
			}
			MetaIoError __err = poi.read(reader);
			err = __err ;
			if (__err != MetaIoError.Succ)
			{
				MetaHelper.LogError("Failed read 'Script_POI_GetGoPos.poi', " + err);
				return err ;
			}
			MetaIoError ___err = var.read(reader);
			err = ___err ;
			if (___err != MetaIoError.Succ)
			{
				MetaHelper.LogError("Failed read 'Script_POI_GetGoPos.var', " + err);
				return err ;
			}

			return err ;
		}

		public override int getFieldsCount()
		{
			return 2 ;
		}

	}
}
