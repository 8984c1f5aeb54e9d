/*
 * Defines script-step records that derive from ScriptBase. Each holds its own configuration values
 * and can reset, copy, clone and serialize itself. Writing runs write → BeginArray with
 * getFieldsCount → writeFields → EndArray. writeFields emits the base part first and then this
 * class's fields in a fixed order, and reading mirrors it through read and readFields. Each
 * readFields resets before reading, so a read that stops early leaves later fields at their reset
 * defaults. The first non-Ok MetaIoError ends a method and is returned, and readers also log the
 * field that failed.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using Common;
namespace game
{
    /// <summary>
    /// Script step with no fields of its own: its serialized array carries only what
    /// base.writeFields emits, and write opens that array with a declared count of 0. Reset, copy
    /// and read reduce to the ScriptBase behavior wrapped in the shared framing.
    /// </summary>
    public class Script_StrangerRemove : ScriptBase, IMetaStruct
    {
        public Script_StrangerRemove()
        {
        }

        /// <summary>
        /// Static form of the numeric class id. CLASS_ID returns the same number as a literal
        /// instead of reading this field, so assigning to this static does not change what CLASS_ID
        /// returns. The new modifier hides ScriptBase's member of the same name.
        /// </summary>
        public new static uint STATIC_CLASS_ID = 29385867U;

        /// <summary>
        /// Declared with new, not override, so a call made through a ScriptBase-typed reference
        /// runs ScriptBase's member, not this one. Only a reference typed as this class reaches
        /// this constant.
        /// </summary>
        public new uint CLASS_ID()
        {
            return 29385867U;
        }

        /// <summary>
        /// The name is a string literal, so renaming the class leaves the returned text unchanged
        /// until this line is edited too.
        /// </summary>
        public new string CLASS_NAME()
        {
            return "Script_StrangerRemove";
        }

        /// <summary>
        /// Nothing beyond ScriptBase's state needs clearing. Because the method hides instead of
        /// overriding, it runs when called on this type directly, which is how copyFrom and
        /// readFields below call it.
        /// </summary>
        public new void reset()
        {
            base.reset();
        }

        /// <summary>
        /// Bridges the untyped IMetaStruct call to the typed copyFrom. The cast throws
        /// InvalidCastException when other is a different record type, and a null other passes the
        /// cast unchanged.
        /// </summary>
        public override void copy(IMetaStruct other)
        {
            this.copyFrom((Script_StrangerRemove)other);
        }

        /// <summary>
        /// Resets before copying, so no previous state can survive into the copy, then lets
        /// ScriptBase copy its own part.
        /// </summary>
        public new void copyFrom(Script_StrangerRemove other)
        {
            this.reset();
            base.copyFrom(other);
        }

        /// <summary>
        /// Builds an empty instance and fills it through copy, so cloning follows exactly the same
        /// reset-then-copy path as copy. The result comes back typed as IMetaStruct and needs a
        /// cast to reach the class-specific members.
        /// </summary>
        public override IMetaStruct clone()
        {
            Script_StrangerRemove script_StrangerRemove = new Script_StrangerRemove();
            script_StrangerRemove.copy(this);
            return script_StrangerRemove;
        }

        /// <summary>
        /// Frames the record as an array whose declared length is getFieldsCount, here 0. EndArray
        /// is reached only when writeFields returned Ok. Otherwise the first error, from BeginArray
        /// or from writeFields, is returned.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError metaIoError = writer.BeginArray(this.getFieldsCount());
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                metaIoError = this.writeFields(writer);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = writer.EndArray();
                    result = metaIoError;
                }
            }
            return result;
        }

        /// <summary>
        /// Only the base part is written. Whatever base.writeFields returns, Ok or an error, is
        /// passed back unchanged, since both branches assign the same value.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            bool flag = (metaIoError = base.writeFields(writer)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                result = metaIoError;
            }
            return result;
        }

        /// <summary>
        /// Mirrors write: BeginArray, readFields, EndArray, each run only after the previous step
        /// returned Ok.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            metaIoError = reader.BeginArray();
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                // An EofEncountered at the start of the record is reported as TypeMismatch, so
                // running out of input where an array should begin looks like a wrong type to the
                // caller. Any other BeginArray error passes through as is.
                result = ((metaIoError == MetaIoError.EofEncountered) ? MetaIoError.TypeMismatch : metaIoError);
            }
            else
            {
                metaIoError = this.readFields(reader);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = reader.EndArray();
                    bool flag3 = metaIoError != MetaIoError.Ok;
                    if (flag3)
                    {
                        result = metaIoError;
                    }
                    else
                    {
                        result = metaIoError;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Resets first so a partial read cannot mix new values with old ones. The base part is the
        /// whole payload here, and its error is returned without a log line of this record's own.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            this.reset();
            MetaIoError metaIoError2 = base.readFields(reader);
            metaIoError = metaIoError2;
            bool flag = metaIoError2 != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                result = metaIoError;
            }
            return result;
        }

        /// <summary>
        /// Count of this class's own fields, used by write as the declared array length. It is zero
        /// because writeFields adds nothing after the base part.
        /// </summary>
        public override int getFieldsCount()
        {
            return 0;
        }
    }
}
namespace game
{
    /// <summary>
    /// Script step carrying a message string, a ConfTarget and a variable name for a payload. After
    /// the base part they are serialized in the order msg, target, var_payload, and readFields
    /// reads them back in that same order.
    /// </summary>
    public class Script_MsgSend : ScriptBase, IMetaStruct
    {
        /// <summary>
        /// Starts as an empty string, not null, and reset restores that. copyFrom assigns the same
        /// string reference, and .NET strings are immutable, so a later change to one record
        /// replaces its string rather than altering the other's.
        /// </summary>
        public string msg = string.Empty;

        /// <summary>
        /// Initialized with default(ConfTarget). reset and copyFrom call its reset and copyFrom in
        /// place without the null check that var_payload gets.
        /// </summary>
        public ConfTarget target = default(ConfTarget);

        /// <summary>
        /// This record's own instance. copyFrom copies into it instead of taking other's instance,
        /// so two records never end up sharing one ConfVarName object.
        /// </summary>
        public ConfVarName var_payload = new ConfVarName();

        public Script_MsgSend()
        {
        }

        /// <summary>
        /// Same number that CLASS_ID returns as a literal. The two are separate constants, so
        /// changing the id means editing both places.
        /// </summary>
        public new static uint STATIC_CLASS_ID = 142469768U;

        public new uint CLASS_ID()
        {
            return 142469768U;
        }

        public new string CLASS_NAME()
        {
            return "Script_MsgSend";
        }

        /// <summary>
        /// Restores every own field to the value its initializer gives.
        /// </summary>
        public new void reset()
        {
            base.reset();
            this.msg = string.Empty;
            this.target.reset();
            // var_payload is recreated if it was set to null from outside. copyFrom and readFields
            // call methods on it right after reset, so after this step it is never null.
            bool flag = this.var_payload == null;
            if (flag)
            {
                this.var_payload = new ConfVarName();
            }
            this.var_payload.reset();
        }

        public override void copy(IMetaStruct other)
        {
            this.copyFrom((Script_MsgSend)other);
        }

        /// <summary>
        /// Resets, copies the base part, then msg, target and var_payload. other.msg is read
        /// directly, so other must be non-null.
        /// </summary>
        public new void copyFrom(Script_MsgSend other)
        {
            this.reset();
            base.copyFrom(other);
            this.msg = other.msg;
            this.target.copyFrom(other.target);
            this.var_payload.copyFrom(other.var_payload);
        }

        /// <summary>
        /// Fresh instance filled through copy; var_payload in the clone is the clone's own object,
        /// with values copied from this one.
        /// </summary>
        public override IMetaStruct clone()
        {
            Script_MsgSend script_MsgSend = new Script_MsgSend();
            script_MsgSend.copy(this);
            return script_MsgSend;
        }

        /// <summary>
        /// Declares an array of 3 (getFieldsCount). The base part and the three own fields are
        /// emitted between BeginArray and EndArray, and the array is closed only if all of them
        /// returned Ok.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError metaIoError = writer.BeginArray(this.getFieldsCount());
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                metaIoError = this.writeFields(writer);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = writer.EndArray();
                    result = metaIoError;
                }
            }
            return result;
        }

        /// <summary>
        /// Writes the base part first, then msg, target and var_payload, each only if the previous
        /// returned Ok. This order is the wire layout, so readFields must read in exactly the same
        /// sequence. Swapping two writes here without changing readFields would read values into
        /// the wrong fields.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            bool flag = (metaIoError = base.writeFields(writer)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                bool flag2 = (metaIoError = writer.WriteString(this.msg)) != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    // target and var_payload serialize themselves through their own write methods,
                    // so their internal layout is decided by ConfTarget and ConfVarName.
                    bool flag3 = (metaIoError = this.target.write(writer)) != MetaIoError.Ok;
                    if (flag3)
                    {
                        result = metaIoError;
                    }
                    else
                    {
                        bool flag4 = (metaIoError = this.var_payload.write(writer)) != MetaIoError.Ok;
                        if (flag4)
                        {
                            result = metaIoError;
                        }
                        else
                        {
                            result = metaIoError;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same framing as the other records: EofEncountered at BeginArray becomes TypeMismatch,
        /// and errors from readFields or EndArray keep their own code.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            metaIoError = reader.BeginArray();
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = ((metaIoError == MetaIoError.EofEncountered) ? MetaIoError.TypeMismatch : metaIoError);
            }
            else
            {
                metaIoError = this.readFields(reader);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = reader.EndArray();
                    bool flag3 = metaIoError != MetaIoError.Ok;
                    if (flag3)
                    {
                        result = metaIoError;
                    }
                    else
                    {
                        result = metaIoError;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reads in write order. Each failure logs the field's qualified name together with the
        /// error, then returns that error and stops. For example, if target fails, msg already
        /// holds the string just read while var_payload keeps its reset state.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            this.reset();
            // The base part is read first because writeFields wrote it first. A failure there is
            // returned without a field-specific log line.
            bool flag = (metaIoError = base.readFields(reader)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                // msg is a plain string field, so it can be passed by ref straight to ReadString,
                // unlike the ObscuredFloat fields of other records, which go through a local
                // float.
                bool flag2 = (metaIoError = reader.ReadString(ref this.msg)) != MetaIoError.Ok;
                if (flag2)
                {
                    MetaHelper.LogError("Failed read 'Script_MsgSend.msg', " + metaIoError);
                    result = metaIoError;
                }
                else
                {
                    bool flag3 = (metaIoError = this.target.read(reader)) != MetaIoError.Ok;
                    if (flag3)
                    {
                        MetaHelper.LogError("Failed read 'Script_MsgSend.target', " + metaIoError);
                        result = metaIoError;
                    }
                    else
                    {
                        bool flag4 = (metaIoError = this.var_payload.read(reader)) != MetaIoError.Ok;
                        if (flag4)
                        {
                            MetaHelper.LogError("Failed read 'Script_MsgSend.var_payload', " + metaIoError);
                            result = metaIoError;
                        }
                        else
                        {
                            result = metaIoError;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Three own fields: msg, target and var_payload. write uses this as the declared array
        /// length.
        /// </summary>
        public override int getFieldsCount()
        {
            return 3;
        }
    }
}
namespace game
{
    /// <summary>
    /// Script step with a message, a ttl kept as an ObscuredFloat and a payload variable name.
    /// After the base part they are serialized as msg, ttl, var_payload.
    /// </summary>
    public class Script_MsgBroadcast : ScriptBase, IMetaStruct
    {
public string msg = string.Empty;
/// <summary>
/// ObscuredFloat from CodeStage Anti-Cheat. It converts implicitly to and from float, which is how
/// 0f is assigned here and how WriteFloat receives the value. Its default of 0 is what reset
/// restores.
/// </summary>
public ObscuredFloat ttl = 0f;

/// <summary>
/// Owned ConfVarName that reset recreates if null, so copyFrom and readFields can call into it
/// without checks.
/// </summary>
public ConfVarName var_payload = new ConfVarName();

        public Script_MsgBroadcast()
        {
        }

        public new static uint STATIC_CLASS_ID = 11543440U;

        public new uint CLASS_ID()
        {
            return 11543440U;
        }

        public new string CLASS_NAME()
        {
            return "Script_MsgBroadcast";
        }

        /// <summary>
        /// ttl returns to 0f, the same as its initializer, whereas Script_MsgWait resets its ttl to
        /// -1f.
        /// </summary>
        public new void reset()
        {
            base.reset();
            this.msg = string.Empty;
            this.ttl = 0f;
            bool flag = this.var_payload == null;
            if (flag)
            {
                this.var_payload = new ConfVarName();
            }
            this.var_payload.reset();
        }

        public override void copy(IMetaStruct other)
        {
            this.copyFrom((Script_MsgBroadcast)other);
        }

        /// <summary>
        /// Resets, copies base, then assigns msg and ttl and copies var_payload into this record's
        /// own instance. ttl is assigned as an ObscuredFloat value, without passing through a plain
        /// float.
        /// </summary>
        public new void copyFrom(Script_MsgBroadcast other)
        {
            this.reset();
            base.copyFrom(other);
            this.msg = other.msg;
            this.ttl = other.ttl;
            this.var_payload.copyFrom(other.var_payload);
        }

        /// <summary>
        /// Clone built through copy, so it receives reset defaults first and then every value from
        /// this record.
        /// </summary>
        public override IMetaStruct clone()
        {
            Script_MsgBroadcast script_MsgBroadcast = new Script_MsgBroadcast();
            script_MsgBroadcast.copy(this);
            return script_MsgBroadcast;
        }

        /// <summary>
        /// Opens an array declared with 3 elements, fills it through writeFields and closes it only
        /// when that returned Ok.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError metaIoError = writer.BeginArray(this.getFieldsCount());
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                metaIoError = this.writeFields(writer);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = writer.EndArray();
                    result = metaIoError;
                }
            }
            return result;
        }

        /// <summary>
        /// Order after the base part is msg, ttl, var_payload, and readFields reads the same order.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            bool flag = (metaIoError = base.writeFields(writer)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                bool flag2 = (metaIoError = writer.WriteString(this.msg)) != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    // ttl is converted to a plain float for WriteFloat through ObscuredFloat's
                    // implicit conversion. The stored field is read, not changed.
                    bool flag3 = (metaIoError = writer.WriteFloat(this.ttl)) != MetaIoError.Ok;
                    if (flag3)
                    {
                        result = metaIoError;
                    }
                    else
                    {
                        bool flag4 = (metaIoError = this.var_payload.write(writer)) != MetaIoError.Ok;
                        if (flag4)
                        {
                            result = metaIoError;
                        }
                        else
                        {
                            result = metaIoError;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Record framing: a missing array start at end of input is reported as TypeMismatch, and
        /// everything else is passed through.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            metaIoError = reader.BeginArray();
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = ((metaIoError == MetaIoError.EofEncountered) ? MetaIoError.TypeMismatch : metaIoError);
            }
            else
            {
                metaIoError = this.readFields(reader);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = reader.EndArray();
                    bool flag3 = metaIoError != MetaIoError.Ok;
                    if (flag3)
                    {
                        result = metaIoError;
                    }
                    else
                    {
                        result = metaIoError;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reset runs first, so a record whose ttl read fails keeps msg as read, ttl at 0f and
        /// var_payload at its reset state.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            this.reset();
            bool flag = (metaIoError = base.readFields(reader)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                bool flag2 = (metaIoError = reader.ReadString(ref this.msg)) != MetaIoError.Ok;
                if (flag2)
                {
                    MetaHelper.LogError("Failed read 'Script_MsgBroadcast.msg', " + metaIoError);
                    result = metaIoError;
                }
                else
                {
                    // A ref argument has to be a variable of type float itself, so ReadFloat fills
                    // a local. The ObscuredFloat field is set only after the read succeeds.
                    float value = 0f;
                    bool flag3 = (metaIoError = reader.ReadFloat(ref value)) != MetaIoError.Ok;
                    if (flag3)
                    {
                        MetaHelper.LogError("Failed read 'Script_MsgBroadcast.ttl', " + metaIoError);
                        result = metaIoError;
                    }
                    else
                    {
                        // Reached only on Ok, so a failed ReadFloat leaves ttl at the 0f set by
                        // reset instead of a partial value.
                        this.ttl = value;
                        bool flag4 = (metaIoError = this.var_payload.read(reader)) != MetaIoError.Ok;
                        if (flag4)
                        {
                            MetaHelper.LogError("Failed read 'Script_MsgBroadcast.var_payload', " + metaIoError);
                            result = metaIoError;
                        }
                        else
                        {
                            result = metaIoError;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Own fields counted: msg, ttl and var_payload.
        /// </summary>
        public override int getFieldsCount()
        {
            return 3;
        }
    }
}
namespace game
{
    /// <summary>
    /// Script step naming a message and two variables, one for a payload and one for a sender. All
    /// three are written after the base part as msg, var_payload, var_sender.
    /// </summary>
    public class Script_MsgPeek : ScriptBase, IMetaStruct
    {
public string msg = string.Empty;

/// <summary>
/// Filled by readFields through ConfVarName's own read, before var_sender.
/// </summary>
public ConfVarName var_payload = new ConfVarName();

/// <summary>
/// Handled like var_payload: recreated by reset if null, copied into in place by copyFrom, and read
/// right after var_payload.
/// </summary>
public ConfVarName var_sender = new ConfVarName();

        public Script_MsgPeek()
        {
        }

        public new static uint STATIC_CLASS_ID = 159613244U;

        public new uint CLASS_ID()
        {
            return 159613244U;
        }

        public new string CLASS_NAME()
        {
            return "Script_MsgPeek";
        }

        /// <summary>
        /// Restores msg to empty and resets both variable-name fields.
        /// </summary>
        public new void reset()
        {
            base.reset();
            this.msg = string.Empty;
            bool flag = this.var_payload == null;
            if (flag)
            {
                this.var_payload = new ConfVarName();
            }
            this.var_payload.reset();
            // Each ConfVarName is checked for null separately, so either one may have been cleared
            // and both are usable again when reset returns.
            bool flag2 = this.var_sender == null;
            if (flag2)
            {
                this.var_sender = new ConfVarName();
            }
            this.var_sender.reset();
        }

        public override void copy(IMetaStruct other)
        {
            this.copyFrom((Script_MsgPeek)other);
        }

        /// <summary>
        /// Resets, copies base, then msg and both names, in the same order as the wire layout,
        /// though the order does not matter for copying.
        /// </summary>
        public new void copyFrom(Script_MsgPeek other)
        {
            this.reset();
            base.copyFrom(other);
            this.msg = other.msg;
            this.var_payload.copyFrom(other.var_payload);
            this.var_sender.copyFrom(other.var_sender);
        }

        public override IMetaStruct clone()
        {
            Script_MsgPeek script_MsgPeek = new Script_MsgPeek();
            script_MsgPeek.copy(this);
            return script_MsgPeek;
        }

        /// <summary>
        /// Array declared with 3 elements, closed only after all of writeFields returned Ok.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError metaIoError = writer.BeginArray(this.getFieldsCount());
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                metaIoError = this.writeFields(writer);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = writer.EndArray();
                    result = metaIoError;
                }
            }
            return result;
        }

        /// <summary>
        /// The base part first, then msg, var_payload and var_sender, each gated on the previous
        /// Ok.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            bool flag = (metaIoError = base.writeFields(writer)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                bool flag2 = (metaIoError = writer.WriteString(this.msg)) != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    // Payload is written before sender. Both are ConfVarName values written by the
                    // same method, so a difference in order between this and readFields would swap
                    // them rather than fail a type check.
                    bool flag3 = (metaIoError = this.var_payload.write(writer)) != MetaIoError.Ok;
                    if (flag3)
                    {
                        result = metaIoError;
                    }
                    else
                    {
                        bool flag4 = (metaIoError = this.var_sender.write(writer)) != MetaIoError.Ok;
                        if (flag4)
                        {
                            result = metaIoError;
                        }
                        else
                        {
                            result = metaIoError;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same read framing: EofEncountered at BeginArray turns into TypeMismatch.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            metaIoError = reader.BeginArray();
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = ((metaIoError == MetaIoError.EofEncountered) ? MetaIoError.TypeMismatch : metaIoError);
            }
            else
            {
                metaIoError = this.readFields(reader);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = reader.EndArray();
                    bool flag3 = metaIoError != MetaIoError.Ok;
                    if (flag3)
                    {
                        result = metaIoError;
                    }
                    else
                    {
                        result = metaIoError;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reads msg, var_payload and var_sender in write order after resetting, logging the
        /// failing field's name before returning its error.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            this.reset();
            bool flag = (metaIoError = base.readFields(reader)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                bool flag2 = (metaIoError = reader.ReadString(ref this.msg)) != MetaIoError.Ok;
                if (flag2)
                {
                    MetaHelper.LogError("Failed read 'Script_MsgPeek.msg', " + metaIoError);
                    result = metaIoError;
                }
                else
                {
                    bool flag3 = (metaIoError = this.var_payload.read(reader)) != MetaIoError.Ok;
                    if (flag3)
                    {
                        MetaHelper.LogError("Failed read 'Script_MsgPeek.var_payload', " + metaIoError);
                        result = metaIoError;
                    }
                    else
                    {
                        // If this read fails, 'Script_MsgPeek.var_sender' is logged and the error
                        // returned, while msg and var_payload keep the values already read.
                        bool flag4 = (metaIoError = this.var_sender.read(reader)) != MetaIoError.Ok;
                        if (flag4)
                        {
                            MetaHelper.LogError("Failed read 'Script_MsgPeek.var_sender', " + metaIoError);
                            result = metaIoError;
                        }
                        else
                        {
                            result = metaIoError;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Own fields counted: msg, var_payload and var_sender.
        /// </summary>
        public override int getFieldsCount()
        {
            return 3;
        }
    }
}
namespace game
{
    /// <summary>
    /// Script step with a message, payload and sender variable names, a ttl and a discard_rest
    /// byte. The five own fields are written after the base part in the order they are declared.
    /// </summary>
    public class Script_MsgWait : ScriptBase, IMetaStruct
    {
public string msg = string.Empty;

public ConfVarName var_payload = new ConfVarName();

public ConfVarName var_sender = new ConfVarName();
/// <summary>
/// Defaults to -1f here and in reset, unlike Script_MsgBroadcast's 0f. A failed ttl read also
/// leaves -1f, because the field is assigned only after ReadFloat returns Ok.
/// </summary>
public ObscuredFloat ttl = -1f;
/// <summary>
/// Plain byte, written with WriteU8 and read with ReadU8 by ref. It is 0 by default and after
/// reset.
/// </summary>
public byte discard_rest;

        public Script_MsgWait()
        {
        }

        public new static uint STATIC_CLASS_ID = 48255904U;

        public new uint CLASS_ID()
        {
            return 48255904U;
        }

        public new string CLASS_NAME()
        {
            return "Script_MsgWait";
        }

        /// <summary>
        /// Clears msg, re-establishes both variable-name objects (creating them if null), and puts
        /// ttl back to -1f and discard_rest back to 0.
        /// </summary>
        public new void reset()
        {
            base.reset();
            this.msg = string.Empty;
            bool flag = this.var_payload == null;
            if (flag)
            {
                this.var_payload = new ConfVarName();
            }
            this.var_payload.reset();
            bool flag2 = this.var_sender == null;
            if (flag2)
            {
                this.var_sender = new ConfVarName();
            }
            this.var_sender.reset();
            // -1f matches the field initializer, so a freshly constructed record and a reset one
            // hold the same ttl.
            this.ttl = -1f;
            this.discard_rest = 0;
        }

        public override void copy(IMetaStruct other)
        {
            this.copyFrom((Script_MsgWait)other);
        }

        /// <summary>
        /// After resetting, copies the base part, msg, both names, then ttl and discard_rest as
        /// plain value assignments.
        /// </summary>
        public new void copyFrom(Script_MsgWait other)
        {
            this.reset();
            base.copyFrom(other);
            this.msg = other.msg;
            this.var_payload.copyFrom(other.var_payload);
            this.var_sender.copyFrom(other.var_sender);
            this.ttl = other.ttl;
            this.discard_rest = other.discard_rest;
        }

        public override IMetaStruct clone()
        {
            Script_MsgWait script_MsgWait = new Script_MsgWait();
            script_MsgWait.copy(this);
            return script_MsgWait;
        }

        /// <summary>
        /// Array declared with 5 elements, the own-field count, closed only if writeFields returned
        /// Ok.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError metaIoError = writer.BeginArray(this.getFieldsCount());
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                metaIoError = this.writeFields(writer);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = writer.EndArray();
                    result = metaIoError;
                }
            }
            return result;
        }

        /// <summary>
        /// Five writes after the base part, each gated on the previous Ok: msg, var_payload,
        /// var_sender, ttl (converted to float), and discard_rest as one byte.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            bool flag = (metaIoError = base.writeFields(writer)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                bool flag2 = (metaIoError = writer.WriteString(this.msg)) != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    bool flag3 = (metaIoError = this.var_payload.write(writer)) != MetaIoError.Ok;
                    if (flag3)
                    {
                        result = metaIoError;
                    }
                    else
                    {
                        bool flag4 = (metaIoError = this.var_sender.write(writer)) != MetaIoError.Ok;
                        if (flag4)
                        {
                            result = metaIoError;
                        }
                        else
                        {
                            bool flag5 = (metaIoError = writer.WriteFloat(this.ttl)) != MetaIoError.Ok;
                            if (flag5)
                            {
                                result = metaIoError;
                            }
                            else
                            {
                                // Written as a single unsigned byte, so any value from 0 to 255 is
                                // written.
                                bool flag6 = (metaIoError = writer.WriteU8(this.discard_rest)) != MetaIoError.Ok;
                                if (flag6)
                                {
                                    result = metaIoError;
                                }
                                else
                                {
                                    result = metaIoError;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Record framing shared with the other classes: an end of input at BeginArray is returned
        /// as TypeMismatch.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            metaIoError = reader.BeginArray();
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = ((metaIoError == MetaIoError.EofEncountered) ? MetaIoError.TypeMismatch : metaIoError);
            }
            else
            {
                metaIoError = this.readFields(reader);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = reader.EndArray();
                    bool flag3 = metaIoError != MetaIoError.Ok;
                    if (flag3)
                    {
                        result = metaIoError;
                    }
                    else
                    {
                        result = metaIoError;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Example: if ReadFloat for ttl fails, 'Script_MsgWait.ttl' is logged and returned. msg
        /// and both names then hold what was read, ttl is still -1f and discard_rest is still 0
        /// from reset.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            this.reset();
            bool flag = (metaIoError = base.readFields(reader)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                bool flag2 = (metaIoError = reader.ReadString(ref this.msg)) != MetaIoError.Ok;
                if (flag2)
                {
                    MetaHelper.LogError("Failed read 'Script_MsgWait.msg', " + metaIoError);
                    result = metaIoError;
                }
                else
                {
                    bool flag3 = (metaIoError = this.var_payload.read(reader)) != MetaIoError.Ok;
                    if (flag3)
                    {
                        MetaHelper.LogError("Failed read 'Script_MsgWait.var_payload', " + metaIoError);
                        result = metaIoError;
                    }
                    else
                    {
                        bool flag4 = (metaIoError = this.var_sender.read(reader)) != MetaIoError.Ok;
                        if (flag4)
                        {
                            MetaHelper.LogError("Failed read 'Script_MsgWait.var_sender', " + metaIoError);
                            result = metaIoError;
                        }
                        else
                        {
                            // The read goes through a local because ref cannot bind to an
                            // ObscuredFloat field. The conversion into ObscuredFloat happens on
                            // the assignment after Ok.
                            float value = 0f;
                            bool flag5 = (metaIoError = reader.ReadFloat(ref value)) != MetaIoError.Ok;
                            if (flag5)
                            {
                                MetaHelper.LogError("Failed read 'Script_MsgWait.ttl', " + metaIoError);
                                result = metaIoError;
                            }
                            else
                            {
                                this.ttl = value;
                                // discard_rest is a plain byte field, so unlike ttl it is passed
                                // by ref directly.
                                bool flag6 = (metaIoError = reader.ReadU8(ref this.discard_rest)) != MetaIoError.Ok;
                                if (flag6)
                                {
                                    MetaHelper.LogError("Failed read 'Script_MsgWait.discard_rest', " + metaIoError);
                                    result = metaIoError;
                                }
                                else
                                {
                                    result = metaIoError;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Own fields counted: msg, var_payload, var_sender, ttl and discard_rest.
        /// </summary>
        public override int getFieldsCount()
        {
            return 5;
        }
    }
}
namespace game
{
    /// <summary>
    /// Script step holding a type string, a numeric proto_id and an at_parent string. After the
    /// base part they are serialized as string, U32, string.
    /// </summary>
    public class Script_FindLootIcon : ScriptBase, IMetaStruct
    {
        /// <summary>
        /// Empty by default and after reset. It is written and read as the first own field.
        /// </summary>
        public string type = string.Empty;

        /// <summary>
        /// Unsigned 32-bit value written with WriteU32 and read with ReadU32, covering 0 to
        /// 4294967295. It is 0 by default and after reset.
        /// </summary>
        public uint proto_id;

        /// <summary>
        /// Written after proto_id as the last own field. Empty by default and after reset.
        /// </summary>
        public string at_parent = string.Empty;

        public Script_FindLootIcon()
        {
        }

        public new static uint STATIC_CLASS_ID = 221660060U;

        public new uint CLASS_ID()
        {
            return 221660060U;
        }

        public new string CLASS_NAME()
        {
            return "Script_FindLootIcon";
        }

        /// <summary>
        /// All three own fields are strings or a uint, so reset needs no null checks or nested
        /// resets.
        /// </summary>
        public new void reset()
        {
            base.reset();
            this.type = string.Empty;
            this.proto_id = 0U;
            this.at_parent = string.Empty;
        }

        public override void copy(IMetaStruct other)
        {
            this.copyFrom((Script_FindLootIcon)other);
        }

        /// <summary>
        /// Resets, copies the base part, then assigns type, proto_id and at_parent directly.
        /// </summary>
        public new void copyFrom(Script_FindLootIcon other)
        {
            this.reset();
            base.copyFrom(other);
            this.type = other.type;
            this.proto_id = other.proto_id;
            this.at_parent = other.at_parent;
        }

        public override IMetaStruct clone()
        {
            Script_FindLootIcon script_FindLootIcon = new Script_FindLootIcon();
            script_FindLootIcon.copy(this);
            return script_FindLootIcon;
        }

        /// <summary>
        /// Array declared with 3 elements, closed only after writeFields returned Ok.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError metaIoError = writer.BeginArray(this.getFieldsCount());
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                metaIoError = this.writeFields(writer);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = writer.EndArray();
                    result = metaIoError;
                }
            }
            return result;
        }

        /// <summary>
        /// The U32 sits between the two strings, and readFields follows the same string, U32,
        /// string sequence.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            bool flag = (metaIoError = base.writeFields(writer)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                bool flag2 = (metaIoError = writer.WriteString(this.type)) != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    // proto_id goes out as a 32-bit unsigned value, so its full uint range is
                    // written.
                    bool flag3 = (metaIoError = writer.WriteU32(this.proto_id)) != MetaIoError.Ok;
                    if (flag3)
                    {
                        result = metaIoError;
                    }
                    else
                    {
                        bool flag4 = (metaIoError = writer.WriteString(this.at_parent)) != MetaIoError.Ok;
                        if (flag4)
                        {
                            result = metaIoError;
                        }
                        else
                        {
                            result = metaIoError;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Shared framing: an end of input at BeginArray is returned as TypeMismatch, and other
        /// errors keep their code.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            metaIoError = reader.BeginArray();
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = ((metaIoError == MetaIoError.EofEncountered) ? MetaIoError.TypeMismatch : metaIoError);
            }
            else
            {
                metaIoError = this.readFields(reader);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = reader.EndArray();
                    bool flag3 = metaIoError != MetaIoError.Ok;
                    if (flag3)
                    {
                        result = metaIoError;
                    }
                    else
                    {
                        result = metaIoError;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Resets, reads the base part, then type, proto_id and at_parent. It logs the failing
        /// field's name and returns its error at the first failure.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            this.reset();
            bool flag = (metaIoError = base.readFields(reader)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                bool flag2 = (metaIoError = reader.ReadString(ref this.type)) != MetaIoError.Ok;
                if (flag2)
                {
                    MetaHelper.LogError("Failed read 'Script_FindLootIcon.type', " + metaIoError);
                    result = metaIoError;
                }
                else
                {
                    // proto_id is a plain uint field, so it is read by ref without a local.
                    bool flag3 = (metaIoError = reader.ReadU32(ref this.proto_id)) != MetaIoError.Ok;
                    if (flag3)
                    {
                        MetaHelper.LogError("Failed read 'Script_FindLootIcon.proto_id', " + metaIoError);
                        result = metaIoError;
                    }
                    else
                    {
                        bool flag4 = (metaIoError = reader.ReadString(ref this.at_parent)) != MetaIoError.Ok;
                        if (flag4)
                        {
                            MetaHelper.LogError("Failed read 'Script_FindLootIcon.at_parent', " + metaIoError);
                            result = metaIoError;
                        }
                        else
                        {
                            result = metaIoError;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Own fields counted: type, proto_id and at_parent.
        /// </summary>
        public override int getFieldsCount()
        {
            return 3;
        }
    }
}
namespace game
{
    /// <summary>
    /// Script step with a single ConfTarget. The base part is followed by the target's own
    /// serialized form.
    /// </summary>
    public class Script_FocusCamera : ScriptBase, IMetaStruct
    {
        /// <summary>
        /// Reset and copied in place through its own reset and copyFrom, and written and read
        /// through its own write and read.
        /// </summary>
        public ConfTarget target = default(ConfTarget);

        public Script_FocusCamera()
        {
        }

        public new static uint STATIC_CLASS_ID = 70695139U;

        public new uint CLASS_ID()
        {
            return 70695139U;
        }

        public new string CLASS_NAME()
        {
            return "Script_FocusCamera";
        }

        /// <summary>
        /// Only target needs restoring beyond the ScriptBase state.
        /// </summary>
        public new void reset()
        {
            base.reset();
            this.target.reset();
        }

        public override void copy(IMetaStruct other)
        {
            this.copyFrom((Script_FocusCamera)other);
        }

        /// <summary>
        /// Resets, copies base, then copies other's target into this record's target.
        /// </summary>
        public new void copyFrom(Script_FocusCamera other)
        {
            this.reset();
            base.copyFrom(other);
            this.target.copyFrom(other.target);
        }

        public override IMetaStruct clone()
        {
            Script_FocusCamera script_FocusCamera = new Script_FocusCamera();
            script_FocusCamera.copy(this);
            return script_FocusCamera;
        }

        /// <summary>
        /// Array declared with 1 element, closed only when writeFields returned Ok.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError metaIoError = writer.BeginArray(this.getFieldsCount());
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                metaIoError = this.writeFields(writer);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = writer.EndArray();
                    result = metaIoError;
                }
            }
            return result;
        }

        /// <summary>
        /// The base part, then target, with target written only if the base part returned Ok.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            bool flag = (metaIoError = base.writeFields(writer)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                bool flag2 = (metaIoError = this.target.write(writer)) != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    result = metaIoError;
                }
            }
            return result;
        }

        /// <summary>
        /// Shared framing: an end of input at BeginArray is returned as TypeMismatch.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            metaIoError = reader.BeginArray();
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = ((metaIoError == MetaIoError.EofEncountered) ? MetaIoError.TypeMismatch : metaIoError);
            }
            else
            {
                metaIoError = this.readFields(reader);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = reader.EndArray();
                    bool flag3 = metaIoError != MetaIoError.Ok;
                    if (flag3)
                    {
                        result = metaIoError;
                    }
                    else
                    {
                        result = metaIoError;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Keeps each step's result in its own local before testing it. The behavior matches the
        /// other records: reset, base part, then target.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            this.reset();
            MetaIoError metaIoError2 = base.readFields(reader);
            metaIoError = metaIoError2;
            bool flag = metaIoError2 != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                // On failure, 'Script_FocusCamera.target' is logged with the error and that error
                // is returned.
                MetaIoError metaIoError3 = this.target.read(reader);
                metaIoError = metaIoError3;
                bool flag2 = metaIoError3 != MetaIoError.Ok;
                if (flag2)
                {
                    MetaHelper.LogError("Failed read 'Script_FocusCamera.target', " + metaIoError);
                    result = metaIoError;
                }
                else
                {
                    result = metaIoError;
                }
            }
            return result;
        }

        /// <summary>
        /// One own field, target.
        /// </summary>
        public override int getFieldsCount()
        {
            return 1;
        }
    }
}
namespace game
{
    /// <summary>
    /// Script step holding a HUD path, a ConfVec3 offset and three ObscuredFloat settings:
    /// mask_size, show_time and timescale. The five own fields are written after the base part in
    /// that order.
    /// </summary>
    public class Script_ShowHintAccent : ScriptBase, IMetaStruct
    {
/// <summary>
/// Written first after the base part. Empty by default and after reset.
/// </summary>
public string hud_path = string.Empty;

        /// <summary>
        /// ConfVec3 with x, y and z. It is written and read through its own methods, and reset
        /// leaves it at (0, 0, 0).
        /// </summary>
        public ConfVec3 offset = default(ConfVec3);
/// <summary>
/// Defaults to 256f, and reset restores the same value. A failed mask_size read also leaves 256f,
/// because the field is set only after the read succeeds.
/// </summary>
public ObscuredFloat mask_size = 256f;

/// <summary>
/// Defaults to 4f, restored by reset, and left at 4f when its read fails.
/// </summary>
public ObscuredFloat show_time = 4f;

/// <summary>
/// Defaults to 0.05f, restored by reset, and left there when its read fails. It is written last.
/// </summary>
public ObscuredFloat timescale = 0.05f;

        public Script_ShowHintAccent()
        {
        }

        public new static uint STATIC_CLASS_ID = 5494658U;

        public new uint CLASS_ID()
        {
            return 5494658U;
        }

        public new string CLASS_NAME()
        {
            return "Script_ShowHintAccent";
        }

        /// <summary>
        /// Brings every own field back to its initializer value, so a reset record and a new one
        /// hold the same values.
        /// </summary>
        public new void reset()
        {
            base.reset();
            this.hud_path = string.Empty;
            this.offset.reset();
            // Explicit zeroing after offset.reset() means offset ends at (0, 0, 0) whatever
            // ConfVec3.reset sets these components to.
            this.offset.x = 0f;
            this.offset.y = 0f;
            this.offset.z = 0f;
            this.mask_size = 256f;
            this.show_time = 4f;
            this.timescale = 0.05f;
        }

        public override void copy(IMetaStruct other)
        {
            this.copyFrom((Script_ShowHintAccent)other);
        }

        /// <summary>
        /// Resets, copies base, copies offset into this record's own offset, then assigns the three
        /// ObscuredFloat values directly.
        /// </summary>
        public new void copyFrom(Script_ShowHintAccent other)
        {
            this.reset();
            base.copyFrom(other);
            this.hud_path = other.hud_path;
            this.offset.copyFrom(other.offset);
            this.mask_size = other.mask_size;
            this.show_time = other.show_time;
            this.timescale = other.timescale;
        }

        public override IMetaStruct clone()
        {
            Script_ShowHintAccent script_ShowHintAccent = new Script_ShowHintAccent();
            script_ShowHintAccent.copy(this);
            return script_ShowHintAccent;
        }

        /// <summary>
        /// Array declared with 5 elements, closed only if writeFields returned Ok.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError metaIoError = writer.BeginArray(this.getFieldsCount());
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                metaIoError = this.writeFields(writer);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = writer.EndArray();
                    result = metaIoError;
                }
            }
            return result;
        }

        /// <summary>
        /// Order after the base part: hud_path, offset, mask_size, show_time, timescale. Each step
        /// runs only after the previous one returned Ok.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            bool flag = (metaIoError = base.writeFields(writer)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                bool flag2 = (metaIoError = writer.WriteString(this.hud_path)) != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    bool flag3 = (metaIoError = this.offset.write(writer)) != MetaIoError.Ok;
                    if (flag3)
                    {
                        result = metaIoError;
                    }
                    else
                    {
                        // Each ObscuredFloat is converted to a plain float for WriteFloat, and the
                        // stored fields stay as they are.
                        bool flag4 = (metaIoError = writer.WriteFloat(this.mask_size)) != MetaIoError.Ok;
                        if (flag4)
                        {
                            result = metaIoError;
                        }
                        else
                        {
                            bool flag5 = (metaIoError = writer.WriteFloat(this.show_time)) != MetaIoError.Ok;
                            if (flag5)
                            {
                                result = metaIoError;
                            }
                            else
                            {
                                bool flag6 = (metaIoError = writer.WriteFloat(this.timescale)) != MetaIoError.Ok;
                                if (flag6)
                                {
                                    result = metaIoError;
                                }
                                else
                                {
                                    result = metaIoError;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Shared framing: an end of input at BeginArray is returned as TypeMismatch, and errors
        /// from readFields or EndArray are returned unchanged.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            metaIoError = reader.BeginArray();
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = ((metaIoError == MetaIoError.EofEncountered) ? MetaIoError.TypeMismatch : metaIoError);
            }
            else
            {
                metaIoError = this.readFields(reader);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = reader.EndArray();
                    bool flag3 = metaIoError != MetaIoError.Ok;
                    if (flag3)
                    {
                        result = metaIoError;
                    }
                    else
                    {
                        result = metaIoError;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Example: if show_time fails, 'Script_ShowHintAccent.show_time' is logged. hud_path,
        /// offset and mask_size then hold read values, show_time stays 4f and timescale stays 0.05f
        /// from reset.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            this.reset();
            bool flag = (metaIoError = base.readFields(reader)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                bool flag2 = (metaIoError = reader.ReadString(ref this.hud_path)) != MetaIoError.Ok;
                if (flag2)
                {
                    MetaHelper.LogError("Failed read 'Script_ShowHintAccent.hud_path', " + metaIoError);
                    result = metaIoError;
                }
                else
                {
                    bool flag3 = (metaIoError = this.offset.read(reader)) != MetaIoError.Ok;
                    if (flag3)
                    {
                        MetaHelper.LogError("Failed read 'Script_ShowHintAccent.offset', " + metaIoError);
                        result = metaIoError;
                    }
                    else
                    {
                        // Each float gets its own local (value, value2, value3) and is copied into
                        // its ObscuredFloat field only after Ok, because ref needs a variable of
                        // type float.
                        float value = 0f;
                        bool flag4 = (metaIoError = reader.ReadFloat(ref value)) != MetaIoError.Ok;
                        if (flag4)
                        {
                            MetaHelper.LogError("Failed read 'Script_ShowHintAccent.mask_size', " + metaIoError);
                            result = metaIoError;
                        }
                        else
                        {
                            this.mask_size = value;
                            float value2 = 0f;
                            bool flag5 = (metaIoError = reader.ReadFloat(ref value2)) != MetaIoError.Ok;
                            if (flag5)
                            {
                                MetaHelper.LogError("Failed read 'Script_ShowHintAccent.show_time', " + metaIoError);
                                result = metaIoError;
                            }
                            else
                            {
                                // Assigned only after a successful read, so a failed read keeps
                                // the 4f from reset.
                                this.show_time = value2;
                                float value3 = 0f;
                                bool flag6 = (metaIoError = reader.ReadFloat(ref value3)) != MetaIoError.Ok;
                                if (flag6)
                                {
                                    MetaHelper.LogError("Failed read 'Script_ShowHintAccent.timescale', " + metaIoError);
                                    result = metaIoError;
                                }
                                else
                                {
                                    this.timescale = value3;
                                    result = metaIoError;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Own fields counted: hud_path, offset, mask_size, show_time and timescale.
        /// </summary>
        public override int getFieldsCount()
        {
            return 5;
        }
    }
}
namespace game
{
    /// <summary>
    /// Script step with one string, achievement, written after the base part and read back after
    /// resetting.
    /// </summary>
    public class Script_AchievementUnlock : ScriptBase, IMetaStruct
    {
        /// <summary>
        /// Empty by default and after reset. copyFrom assigns the same immutable string reference.
        /// </summary>
        public string achievement = string.Empty;

        public Script_AchievementUnlock()
        {
        }

        public new static uint STATIC_CLASS_ID = 213673441U;

        public new uint CLASS_ID()
        {
            return 213673441U;
        }

        public new string CLASS_NAME()
        {
            return "Script_AchievementUnlock";
        }

        /// <summary>
        /// Only achievement needs restoring beyond the ScriptBase state.
        /// </summary>
        public new void reset()
        {
            base.reset();
            this.achievement = string.Empty;
        }

        public override void copy(IMetaStruct other)
        {
            this.copyFrom((Script_AchievementUnlock)other);
        }

        /// <summary>
        /// Resets, copies the base part, then assigns achievement. other must be non-null because
        /// other.achievement is read directly.
        /// </summary>
        public new void copyFrom(Script_AchievementUnlock other)
        {
            this.reset();
            base.copyFrom(other);
            this.achievement = other.achievement;
        }

        /// <summary>
        /// Clone produced through copy, so it carries reset defaults overwritten by this record's
        /// values.
        /// </summary>
        public override IMetaStruct clone()
        {
            Script_AchievementUnlock script_AchievementUnlock = new Script_AchievementUnlock();
            script_AchievementUnlock.copy(this);
            return script_AchievementUnlock;
        }

        /// <summary>
        /// Array declared with 1 element, closed only when writeFields returned Ok.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError metaIoError = writer.BeginArray(this.getFieldsCount());
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                metaIoError = this.writeFields(writer);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = writer.EndArray();
                    result = metaIoError;
                }
            }
            return result;
        }

        /// <summary>
        /// The base part, then achievement, with the string written only if the base part
        /// succeeded.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            bool flag = (metaIoError = base.writeFields(writer)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                bool flag2 = (metaIoError = writer.WriteString(this.achievement)) != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    result = metaIoError;
                }
            }
            return result;
        }

        /// <summary>
        /// Shared framing: an end of input at BeginArray is reported as TypeMismatch.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            metaIoError = reader.BeginArray();
            bool flag = metaIoError != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = ((metaIoError == MetaIoError.EofEncountered) ? MetaIoError.TypeMismatch : metaIoError);
            }
            else
            {
                metaIoError = this.readFields(reader);
                bool flag2 = metaIoError != MetaIoError.Ok;
                if (flag2)
                {
                    result = metaIoError;
                }
                else
                {
                    metaIoError = reader.EndArray();
                    bool flag3 = metaIoError != MetaIoError.Ok;
                    if (flag3)
                    {
                        result = metaIoError;
                    }
                    else
                    {
                        result = metaIoError;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Resets, reads the base part, then reads achievement by ref. On failure it logs
        /// 'Script_AchievementUnlock.achievement' with the error and returns that error.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.Ok;
            this.reset();
            bool flag = (metaIoError = base.readFields(reader)) != MetaIoError.Ok;
            MetaIoError result;
            if (flag)
            {
                result = metaIoError;
            }
            else
            {
                bool flag2 = (metaIoError = reader.ReadString(ref this.achievement)) != MetaIoError.Ok;
                if (flag2)
                {
                    MetaHelper.LogError("Failed read 'Script_AchievementUnlock.achievement', " + metaIoError);
                    result = metaIoError;
                }
                else
                {
                    result = metaIoError;
                }
            }
            return result;
        }

        /// <summary>
        /// One own field, achievement, used as the declared array length in write.
        /// </summary>
        public override int getFieldsCount()
        {
            return 1;
        }
    }
}
