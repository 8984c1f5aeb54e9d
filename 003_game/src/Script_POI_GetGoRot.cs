/*
 * Describes a script step with two ConfVarName parameters, poi and var, and handles its reset,
 * copy, clone and meta serialization. The stream holds an array whose declared length is
 * getFieldsCount, 2 here, containing the ScriptBase fields, then poi, then var. readFields clears
 * the object first, stops at the first failing step and logs poi or var by name. read and write
 * also stop early, so EndArray runs only after every earlier step succeeded.
 */
using System;

namespace game
{
	/*
	 *	1: GetGoRot: 获取POI的马赛克方向: Delegate:
	 *
	 *	<param Name="POI" Type="ConfVarName" />
	 *	<param Name="Var" Type="ConfVarName" />
	 *
	 */
	public class Script_POI_GetGoRot: ScriptBase, IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 180878747 ; 

		public uint CLASS_ID()
		{  
			return 180878747 ; 
		}

		public string CLASS_NAME()
		{  
			return "Script_POI_GetGoRot" ;
		}

		/// <summary>
		/// reset replaces a null poi or var with a new ConfVarName before resetting it.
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
			// If other is not a Script_POI_GetGoRot, the as cast makes it null, and copyFrom then
			// reads other.poi.
			copyFrom(other as Script_POI_GetGoRot);
		}
		
		public void copyFrom(Script_POI_GetGoRot other)
		{
			reset();
			base.copyFrom(other);
			poi.copyFrom(other.poi);
			var.copyFrom(other.var);
		}
		
		public override IMetaStruct clone()
		{
			Script_POI_GetGoRot clone = new Script_POI_GetGoRot();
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
				// An end-tag error when opening the array is reported as ArrayLengthErr.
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
			MetaIoError __err = poi.read(reader);
			err = __err ;
			if (__err != MetaIoError.Succ)
			{
				MetaHelper.LogError("Failed read 'Script_POI_GetGoRot.poi', " + err);
				return err ;
			}
			// This runs only after poi was read successfully, so a failure here leaves poi filled
			// and var at its reset value.
			MetaIoError ___err = var.read(reader);
			err = ___err ;
			if (___err != MetaIoError.Succ)
			{
				MetaHelper.LogError("Failed read 'Script_POI_GetGoRot.var', " + err);
				return err ;
			}

			return err ;
		}

		public override int getFieldsCount()
		{
			// Two fields are declared here, poi and var.
			return 2 ;
		}

	}
}
