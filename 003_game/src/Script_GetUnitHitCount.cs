/*
 * Stores a target setting and a variable name, and copies or serializes them. Unlike its siblings
 * it handles target before var in reset, copyFrom, writeFields and readFields, so the stream order
 * is base fields, then target, then var. reset only calls target.reset() and sets no type, so
 * target keeps whatever that method leaves.
 */
using System;
using game;
using CodeStage.AntiCheat.ObscuredTypes;
using TableId = System.UInt32;
namespace game
{
    public class Script_GetUnitHitCount : ScriptBase, IMetaStruct
    {
        /// <summary>
        /// Starts as default(ConfTarget) and, unlike the targets in the sibling classes, gets no
        /// explicit SELF type.
        /// </summary>
        public ConfTarget   target = default(ConfTarget);
        public ConfVarName  var = new ConfVarName();
        

        public Script_GetUnitHitCount() {
            
        }

        public static UInt32 STATIC_CLASS_ID = 27970209;

        /// <summary>
        /// Returns the same value as STATIC_CLASS_ID, written as a separate literal.
        /// </summary>
        public UInt32 CLASS_ID () {return 27970209;}
        public String CLASS_NAME () { return "Script_GetUnitHitCount"; }

        public void reset()
        {
            base.reset();
            // No type is forced after this reset.
            target.reset();
            if (var == null) var = new ConfVarName();
            var.reset();
            
        }

        public override void copy(IMetaStruct other)
        {
            // Any other IMetaStruct type throws InvalidCastException at this cast.
            copyFrom((Script_GetUnitHitCount)other);
        }

        public void copyFrom(Script_GetUnitHitCount other)
        {
            // Reset precedes the copy, so the result depends only on other.
            reset();
            base.copyFrom(other);
            target.copyFrom(other.target);
            var.copyFrom(other.var);
        }

        public override IMetaStruct clone()
        {
            // The new instance is made equal to this one through copy.
            Script_GetUnitHitCount instance = new Script_GetUnitHitCount();
            instance.copy(this);
            return instance;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            // Array size comes from getFieldsCount(); a failed header returns before any field is
            // written.
            MetaIoError error = writer.BeginArray(getFieldsCount());
            if (MetaIoError.NO_ERROR != error) return error;

            if (MetaIoError.NO_ERROR != (error = writeFields(writer))) return error;

            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError error = MetaIoError.NO_ERROR;

            if (MetaIoError.NO_ERROR != (error = base.writeFields(writer))) return error;
            // target is written before var, and readFields must read them in the same order.
            if (MetaIoError.NO_ERROR != (error = target.write(writer))) return error;
            if (MetaIoError.NO_ERROR != (error = var.write(writer))) return error;
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            
            // INVALID_TOKEN at the array start is turned into INVALID_STRUCTURE.
            error = reader.BeginArray(); if (MetaIoError.NO_ERROR != error) return error == MetaIoError.INVALID_TOKEN ? MetaIoError.INVALID_STRUCTURE : error;
            if (MetaIoError.NO_ERROR != (error = readFields(reader))) return error;
            error = reader.EndArray(); if (MetaIoError.NO_ERROR != error) return error;

            return error;
        }

        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            // Reset first, so a failure on target leaves var at its reset default.
            reset();

            if (MetaIoError.NO_ERROR != (error = base.readFields(reader))) return error;
            if (MetaIoError.NO_ERROR != (error = target.read(reader))) 
            {
                MetaHelper.LogError("Failed read 'Script_GetUnitHitCount.target', " + error);
                return error;
            } 
            if (MetaIoError.NO_ERROR != (error = var.read(reader))) 
            {
                MetaHelper.LogError("Failed read 'Script_GetUnitHitCount.var', " + error);
                return error;
            } 
            return error;
        }

        public override int getFieldsCount()
        {
            // Counts target and var.
            return 2;
        }
    }
}
