/*
 * Represents the empty reply to a push token registration. It has no fields but follows the full
 * IMetaStruct routine, so it is still written and read as an array with zero elements.
 */
namespace game
{
  public class RPC_RSP_REGISTER_PUSH_TOKEN : IMetaStruct
  {
    public static uint STATIC_CLASS_ID = 179179688U;
    public uint CLASS_ID() {
      return 179179688U;
    }
    public string CLASS_NAME() {
      return "RPC_RSP_REGISTER_PUSH_TOKEN";
    }
    /// <summary>
    /// No fields, so there is nothing to reset.
    /// </summary>
    public void reset() {
    }
    public virtual void copy(IMetaStruct other) {
      this.copyFrom((RPC_RSP_REGISTER_PUSH_TOKEN) other);
    }
    /// <summary>
    /// Only the reset runs; a null other passes through without error, while a wrong type fails at
    /// the cast in copy.
    /// </summary>
    public void copyFrom(RPC_RSP_REGISTER_PUSH_TOKEN other) {
      this.reset();
    }
    public virtual IMetaStruct clone() {
      RPC_RSP_REGISTER_PUSH_TOKEN klass = new RPC_RSP_REGISTER_PUSH_TOKEN();
      klass.copy(this);
      return klass;
    }
    /// <summary>
    /// An empty array is still opened and closed, and an error from either call is returned.
    /// </summary>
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
      MetaIoError metaIoError = MetaIoError.NO_ERROR;
      return metaIoError;
    }
    /// <summary>
    /// The reader must still open and close an array; a FIELD_MISSING at BeginArray is reported as
    /// BAD_VALUE.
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
    /// <summary>
    /// Reads nothing from the reader and always reports NO_ERROR.
    /// </summary>
    public virtual MetaIoError readFields(IDataReader reader) {
      MetaIoError metaIoError = MetaIoError.NO_ERROR;
      this.reset();
      return metaIoError;
    }
    /// <summary>
    /// Zero, matching the empty writeFields.
    /// </summary>
    public virtual int getFieldsCount() {
      return 0;
    }
  }
}
