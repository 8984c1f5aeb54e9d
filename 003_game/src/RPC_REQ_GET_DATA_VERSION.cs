/*
 * Carries only a ticket string for a data-version request, encoded as a one-element array. write
 * wraps writeFields in BeginArray and EndArray, read wraps readFields the same way, and any error
 * is returned at once.
 */
namespace game
{
  public class RPC_REQ_GET_DATA_VERSION : IMetaStruct
  {
    /// <summary>
    /// Field 'ticket'
    /// </summary>
    public string ticket = string.Empty;
    public static uint STATIC_CLASS_ID = 174591527U;
    public uint CLASS_ID() {
      return 174591527U;
    }
    public string CLASS_NAME() {
      return "RPC_REQ_GET_DATA_VERSION";
    }
    /// <summary>
    /// readFields calls this first, so a ticket from an earlier use is cleared before the new read.
    /// </summary>
    public void reset() {
      this.ticket = string.Empty;
    }
    /// <summary>
    /// A wrong IMetaStruct type throws InvalidCastException at the cast; a null other throws inside
    /// copyFrom.
    /// </summary>
    public virtual void copy(IMetaStruct other) {
      this.copyFrom((RPC_REQ_GET_DATA_VERSION) other);
    }
    public void copyFrom(RPC_REQ_GET_DATA_VERSION other) {
      this.reset();
      this.ticket = other.ticket;
    }
    public virtual IMetaStruct clone() {
      RPC_REQ_GET_DATA_VERSION klass = new RPC_REQ_GET_DATA_VERSION();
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
      if ((metaIoError = writer.WriteString(this.ticket)) != MetaIoError.NO_ERROR)
        return metaIoError;
      return metaIoError;
    }
    /// <summary>
    /// A FIELD_MISSING on opening the array becomes BAD_VALUE; on success the NO_ERROR kept from
    /// BeginArray is what gets returned.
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
      this.reset();
      // The ticket is required: any error reading it is logged with the field name and returned.
      if ((metaIoError = reader.ReadString(ref this.ticket)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_GET_DATA_VERSION.ticket\', " + (object) metaIoError);
        return metaIoError;
      }
      return metaIoError;
    }
    /// <summary>
    /// Must match the single value writeFields emits.
    /// </summary>
    public virtual int getFieldsCount() {
      return 1;
    }
  }
}
