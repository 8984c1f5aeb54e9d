/*
 * Holds the reply to an Amazon purchase check, a signed error_code and an error_msg string, sent
 * as a two-element positional array. write wraps writeFields in BeginArray and EndArray, read
 * wraps readFields the same way, and both fields are required on reading. error_code comes first
 * on the wire, so it is read before the message.
 */
namespace game
{
  public class RPC_RSP_CHECK_IAP_AMAZON : IMetaStruct
  {
    /// <summary>
    /// Signed 32-bit code written with WriteI32; reset puts it back to 0.
    /// </summary>
    public int error_code = 0;
    /// <summary>
    /// Field 'error_msg'
    /// </summary>
    public string error_msg = string.Empty;
    /// <summary>
    /// Holds the same number CLASS_ID returns, so the id is reachable without an instance.
    /// </summary>
    public static uint STATIC_CLASS_ID = 188127628U;
    public uint CLASS_ID() {
      return 188127628U;
    }
    public string CLASS_NAME() {
      return "RPC_RSP_CHECK_IAP_AMAZON";
    }
    public void reset() {
      this.error_code = 0;
      this.error_msg = string.Empty;
    }
    /// <summary>
    /// A wrong IMetaStruct type throws InvalidCastException at the cast; a null other throws inside
    /// copyFrom.
    /// </summary>
    public virtual void copy(IMetaStruct other) {
      this.copyFrom((RPC_RSP_CHECK_IAP_AMAZON) other);
    }
    public void copyFrom(RPC_RSP_CHECK_IAP_AMAZON other) {
      this.reset();
      this.error_code = other.error_code;
      this.error_msg = other.error_msg;
    }
    public virtual IMetaStruct clone() {
      RPC_RSP_CHECK_IAP_AMAZON klass = new RPC_RSP_CHECK_IAP_AMAZON();
      klass.copy(this);
      return klass;
    }
    public virtual MetaIoError write(IDataWriter writer) {
      MetaIoError metaIoError = writer.BeginArray(this.getFieldsCount());
      if (metaIoError != MetaIoError.NO_ERROR)
        return metaIoError;
      MetaIoError fields = this.writeFields(writer);
      if (fields != MetaIoError.NO_ERROR)
        return fields;
      return writer.EndArray();
    }
    public virtual MetaIoError writeFields(IDataWriter writer) {
      MetaIoError metaIoError;
      if ((metaIoError = writer.WriteI32(this.error_code)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteString(this.error_msg)) != MetaIoError.NO_ERROR)
        return metaIoError;
      return metaIoError;
    }
    /// <summary>
    /// A FIELD_MISSING on opening the array becomes BAD_VALUE; later errors are passed through
    /// unchanged.
    /// </summary>
    public virtual MetaIoError read(IDataReader reader) {
      MetaIoError metaIoError = reader.BeginArray();
      if (metaIoError != MetaIoError.NO_ERROR)
        return metaIoError == MetaIoError.FIELD_MISSING ? MetaIoError.BAD_VALUE : metaIoError;
      MetaIoError fields = this.readFields(reader);
      if (fields != MetaIoError.NO_ERROR)
        return fields;
      MetaIoError metaIoError1 = reader.EndArray();
      if (metaIoError1 != MetaIoError.NO_ERROR)
        return metaIoError1;
      return metaIoError;
    }
    public virtual MetaIoError readFields(IDataReader reader) {
      MetaIoError metaIoError;
      // If error_code reads but error_msg fails, the code keeps its new value and the message
      // stays empty from this reset.
      this.reset();
      if ((metaIoError = reader.ReadI32(ref this.error_code)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_RSP_CHECK_IAP_AMAZON.error_code\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadString(ref this.error_msg)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_RSP_CHECK_IAP_AMAZON.error_msg\', " + (object) metaIoError);
        return metaIoError;
      }
      return metaIoError;
    }
    /// <summary>
    /// Must match the two values writeFields emits.
    /// </summary>
    public virtual int getFieldsCount() {
      return 2;
    }
  }
}
