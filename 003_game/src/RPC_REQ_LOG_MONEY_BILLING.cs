/*
 * Holds a billing log request and sends it as a seven-element positional array. The request has a
 * ticket, two signed numbers, item and transaction IDs, an unsigned 32-bit time stamp and an extra
 * string. write wraps writeFields in BeginArray and EndArray, read wraps readFields the same way,
 * and every step returns its MetaIoError at the first failure. All seven fields are required on
 * reading. Wire types differ by field (string, I32, U32), so changing one field's type means
 * changing writeFields, readFields and reset together.
 */
namespace game
{
  public class RPC_REQ_LOG_MONEY_BILLING : IMetaStruct
  {
    /// <summary>
    /// Field 'ticket'
    /// チケット
    /// </summary>
    public string ticket = string.Empty;
    /// <summary>
    /// Signed 32-bit value written with WriteI32 straight after ticket; reset puts it back to 0.
    /// </summary>
    public int status = 0;
    /// <summary>
    /// Second signed value, written after status. Both use the I32 encoding, so swapping their
    /// order on one side only would still read without error but would mix up the two values.
    /// </summary>
    public int error_code = 0;
    /// <summary>
    /// Field 'item_id'
    /// 購入したアイテムのアイテムID
    /// </summary>
    public string item_id = string.Empty;
    /// <summary>
    /// Field 'transaction_id'
    /// 購入したアイテムのトランザクションID
    /// </summary>
    public string transaction_id = string.Empty;
    /// <summary>
    /// Field 'time_stamp'
    /// </summary>
    public uint time_stamp = 0U;
    /// <summary>
    /// Field 'extra_info'
    /// </summary>
    public string extra_info = string.Empty;
    /// <summary>
    /// Holds the same number CLASS_ID returns, so the id is reachable without an instance.
    /// </summary>
    public static uint STATIC_CLASS_ID = 30046908U;
    public uint CLASS_ID() {
      return 30046908U;
    }
    public string CLASS_NAME() {
      return "RPC_REQ_LOG_MONEY_BILLING";
    }
    /// <summary>
    /// Puts back four empty strings and three zeros; copyFrom and readFields both start here.
    /// </summary>
    public void reset() {
      this.ticket = string.Empty;
      this.status = 0;
      this.error_code = 0;
      this.item_id = string.Empty;
      this.transaction_id = string.Empty;
      this.time_stamp = 0U;
      this.extra_info = string.Empty;
    }
    /// <summary>
    /// A wrong IMetaStruct type throws InvalidCastException at the cast; a null other throws inside
    /// copyFrom.
    /// </summary>
    public virtual void copy(IMetaStruct other) {
      this.copyFrom((RPC_REQ_LOG_MONEY_BILLING) other);
    }
    public void copyFrom(RPC_REQ_LOG_MONEY_BILLING other) {
      this.reset();
      this.ticket = other.ticket;
      this.status = other.status;
      this.error_code = other.error_code;
      this.item_id = other.item_id;
      this.transaction_id = other.transaction_id;
      this.time_stamp = other.time_stamp;
      this.extra_info = other.extra_info;
    }
    public virtual IMetaStruct clone() {
      RPC_REQ_LOG_MONEY_BILLING klass = new RPC_REQ_LOG_MONEY_BILLING();
      klass.copy(this);
      return klass;
    }
    /// <summary>
    /// Stops at the first error: if BeginArray fails, neither the fields nor EndArray are written.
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
    /// <summary>
    /// Example: ticket, status 1, error_code 0, item_id, transaction_id, time_stamp and extra_info
    /// give seven entries in exactly this order, and the reader takes them back by position alone.
    /// </summary>
    public virtual MetaIoError writeFields(IDataWriter writer) {
      MetaIoError metaIoError;
      if ((metaIoError = writer.WriteString(this.ticket)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteI32(this.status)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteI32(this.error_code)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteString(this.item_id)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteString(this.transaction_id)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteU32(this.time_stamp)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteString(this.extra_info)) != MetaIoError.NO_ERROR)
        return metaIoError;
      return metaIoError;
    }
    /// <summary>
    /// A FIELD_MISSING on opening the array becomes BAD_VALUE; any later error is passed through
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
      // After a failed read, the fields before the failing one hold the values just read and the
      // fields after it keep these defaults.
      this.reset();
      if ((metaIoError = reader.ReadString(ref this.ticket)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_LOG_MONEY_BILLING.ticket\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadI32(ref this.status)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_LOG_MONEY_BILLING.status\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadI32(ref this.error_code)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_LOG_MONEY_BILLING.error_code\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadString(ref this.item_id)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_LOG_MONEY_BILLING.item_id\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadString(ref this.transaction_id)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_LOG_MONEY_BILLING.transaction_id\', " + (object) metaIoError);
        return metaIoError;
      }
      // Read as U32 to match WriteU32 in writeFields; each read call must use the same type as its
      // write counterpart.
      if ((metaIoError = reader.ReadU32(ref this.time_stamp)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_LOG_MONEY_BILLING.time_stamp\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadString(ref this.extra_info)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_LOG_MONEY_BILLING.extra_info\', " + (object) metaIoError);
        return metaIoError;
      }
      return metaIoError;
    }
    /// <summary>
    /// Element count for BeginArray; it must equal the seven values writeFields emits.
    /// </summary>
    public virtual int getFieldsCount() {
      return 7;
    }
  }
}
