/*
 * Holds the fields of a request that carries an Amazon purchase for checking, and moves them to
 * and from a positional array through IDataWriter and IDataReader. write opens an array sized by
 * getFieldsCount, lets writeFields emit the seven values in a fixed order, and then closes it.
 * read mirrors this with BeginArray, readFields and EndArray. Fields carry no names on the wire,
 * so the order in writeFields, the order in readFields and the count of seven must stay in step. A
 * failure stops the sequence at once and is returned as a MetaIoError rather than thrown.
 */
namespace game
{
  public class RPC_REQ_CHECK_IAP_AMAZON : IMetaStruct
  {
    /// <summary>
    /// Field 'ticket'
    /// </summary>
    public string ticket = string.Empty;
    /// <summary>
    /// Field 'amzn_receipt'
    /// </summary>
    public string amzn_receipt = string.Empty;
    /// <summary>
    /// Field 'amzn_user_id'
    /// </summary>
    public string amzn_user_id = string.Empty;
    /// <summary>
    /// Field 'sku'
    /// </summary>
    public string sku = string.Empty;
    /// <summary>
    /// Unsigned 32-bit amount, written with WriteU32 as the fifth value, between sku and table_id.
    /// </summary>
    public uint gold = 0U;
    /// <summary>
    /// Field 'table_id'
    /// </summary>
    public string table_id = string.Empty;
    /// <summary>
    /// Field 'user_currency'
    /// </summary>
    public string user_currency = string.Empty;
    /// <summary>
    /// Holds the same number CLASS_ID returns, so the id is reachable without an instance; the two
    /// values must be changed together.
    /// </summary>
    public static uint STATIC_CLASS_ID = 184164212U;
    public uint CLASS_ID() {
      return 184164212U;
    }
    public string CLASS_NAME() {
      return "RPC_REQ_CHECK_IAP_AMAZON";
    }
    /// <summary>
    /// Puts back the initial values, six empty strings and a gold of 0; copyFrom and readFields
    /// both start here.
    /// </summary>
    public void reset() {
      this.ticket = string.Empty;
      this.amzn_receipt = string.Empty;
      this.amzn_user_id = string.Empty;
      this.sku = string.Empty;
      this.gold = 0U;
      this.table_id = string.Empty;
      this.user_currency = string.Empty;
    }
    /// <summary>
    /// The explicit cast throws InvalidCastException when other is a different IMetaStruct type; a
    /// null other passes the cast and then fails in copyFrom on the first field access.
    /// </summary>
    public virtual void copy(IMetaStruct other) {
      this.copyFrom((RPC_REQ_CHECK_IAP_AMAZON) other);
    }
    /// <summary>
    /// Strings are immutable in .NET, so sharing the references with other still leaves the two
    /// objects independent.
    /// </summary>
    public void copyFrom(RPC_REQ_CHECK_IAP_AMAZON other) {
      this.reset();
      this.ticket = other.ticket;
      this.amzn_receipt = other.amzn_receipt;
      this.amzn_user_id = other.amzn_user_id;
      this.sku = other.sku;
      this.gold = other.gold;
      this.table_id = other.table_id;
      this.user_currency = other.user_currency;
    }
    public virtual IMetaStruct clone() {
      RPC_REQ_CHECK_IAP_AMAZON klass = new RPC_REQ_CHECK_IAP_AMAZON();
      klass.copy(this);
      return klass;
    }
    /// <summary>
    /// Stops at the first error: if BeginArray fails, no field is written and EndArray is not
    /// called.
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
    /// Example: with gold 500, the writer gets four strings, then the U32 500, then two more
    /// strings, which is seven entries and matches getFieldsCount.
    /// </summary>
    public virtual MetaIoError writeFields(IDataWriter writer) {
      MetaIoError metaIoError;
      if ((metaIoError = writer.WriteString(this.ticket)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteString(this.amzn_receipt)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteString(this.amzn_user_id)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteString(this.sku)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteU32(this.gold)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteString(this.table_id)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteString(this.user_currency)) != MetaIoError.NO_ERROR)
        return metaIoError;
      return metaIoError;
    }
    public virtual MetaIoError read(IDataReader reader) {
      // A FIELD_MISSING from opening the array is turned into BAD_VALUE, so an absent structure is
      // not reported with the code used for a missing field.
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
      // Clearing first means that after a failed read, the fields before the failing one hold the
      // values just read and the fields after it keep their defaults.
      this.reset();
      // Every field is required here: any error, FIELD_MISSING included, is logged with the field
      // name and the enum value's name and then returned unchanged.
      if ((metaIoError = reader.ReadString(ref this.ticket)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_CHECK_IAP_AMAZON.ticket\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadString(ref this.amzn_receipt)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_CHECK_IAP_AMAZON.amzn_receipt\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadString(ref this.amzn_user_id)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_CHECK_IAP_AMAZON.amzn_user_id\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadString(ref this.sku)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_CHECK_IAP_AMAZON.sku\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadU32(ref this.gold)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_CHECK_IAP_AMAZON.gold\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadString(ref this.table_id)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_CHECK_IAP_AMAZON.table_id\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadString(ref this.user_currency)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_CHECK_IAP_AMAZON.user_currency\', " + (object) metaIoError);
        return metaIoError;
      }
      return metaIoError;
    }
    /// <summary>
    /// Element count passed to BeginArray; it must equal the number of values writeFields emits.
    /// </summary>
    public virtual int getFieldsCount() {
      return 7;
    }
  }
}
