/*
 * Holds the fields of a request that carries an iOS purchase receipt for checking, and encodes
 * them as a seven-element positional array. write wraps writeFields in BeginArray and EndArray,
 * and read wraps readFields the same way, returning at the first error. The first five values are
 * required when reading. table_id and user_currency are optional: a FIELD_MISSING on either is
 * logged as a warning and becomes success. Order and count must match on both sides, since nothing
 * on the wire names a field.
 */
namespace game
{
  public class RPC_REQ_CHECK_IAP_IOS : IMetaStruct
  {
    /// <summary>
    /// Field 'ticket'
    /// チケット
    /// </summary>
    public string ticket = string.Empty;
    /// <summary>
    /// Field 'receipt'
    /// レシート情報
    /// </summary>
    public string receipt = string.Empty;
    /// <summary>
    /// Field 'tx_id'
    /// トランザクションID
    /// </summary>
    public string tx_id = string.Empty;
    /// <summary>
    /// Field 'sku'
    /// スク番号
    /// </summary>
    public string sku = string.Empty;
    /// <summary>
    /// Field 'gold'
    /// </summary>
    public uint gold = 0U;
    /// <summary>
    /// Field 'table_id'
    /// </summary>
    public string table_id = string.Empty;
    /// <summary>
    /// Field 'user_currency'
    /// ユーザー通貨
    /// </summary>
    public string user_currency = string.Empty;
    /// <summary>
    /// Holds the same number CLASS_ID returns, so the id is reachable without an instance.
    /// </summary>
    public static uint STATIC_CLASS_ID = 257744920U;
    public uint CLASS_ID() {
      return 257744920U;
    }
    public string CLASS_NAME() {
      return "RPC_REQ_CHECK_IAP_IOS";
    }
    /// <summary>
    /// These defaults matter on reading, because an optional field that is missing keeps the empty
    /// string set here.
    /// </summary>
    public void reset() {
      this.ticket = string.Empty;
      this.receipt = string.Empty;
      this.tx_id = string.Empty;
      this.sku = string.Empty;
      this.gold = 0U;
      this.table_id = string.Empty;
      this.user_currency = string.Empty;
    }
    /// <summary>
    /// A wrong IMetaStruct type throws InvalidCastException at the cast; a null other throws inside
    /// copyFrom.
    /// </summary>
    public virtual void copy(IMetaStruct other) {
      this.copyFrom((RPC_REQ_CHECK_IAP_IOS) other);
    }
    public void copyFrom(RPC_REQ_CHECK_IAP_IOS other) {
      this.reset();
      this.ticket = other.ticket;
      this.receipt = other.receipt;
      this.tx_id = other.tx_id;
      this.sku = other.sku;
      this.gold = other.gold;
      this.table_id = other.table_id;
      this.user_currency = other.user_currency;
    }
    /// <summary>
    /// The new instance is filled through copy, so it holds equal values but is a separate object.
    /// </summary>
    public virtual IMetaStruct clone() {
      RPC_REQ_CHECK_IAP_IOS klass = new RPC_REQ_CHECK_IAP_IOS();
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
    /// <summary>
    /// All seven values are written every time, the optional ones included, so output from this
    /// method always has seven entries.
    /// </summary>
    public virtual MetaIoError writeFields(IDataWriter writer) {
      MetaIoError metaIoError;
      if ((metaIoError = writer.WriteString(this.ticket)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteString(this.receipt)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteString(this.tx_id)) != MetaIoError.NO_ERROR)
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
    /// <summary>
    /// A FIELD_MISSING on opening the array becomes BAD_VALUE. The optional-field leniency applies
    /// only inside readFields, not to the structure as a whole.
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
      // Reset first so that an optional field the reader reports as missing is left empty, not
      // holding an older value.
      this.reset();
      // The first five values are required: any error, FIELD_MISSING included, is logged and
      // returned.
      if ((metaIoError = reader.ReadString(ref this.ticket)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_CHECK_IAP_IOS.ticket\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadString(ref this.receipt)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_CHECK_IAP_IOS.receipt\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadString(ref this.tx_id)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_CHECK_IAP_IOS.tx_id\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadString(ref this.sku)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_CHECK_IAP_IOS.sku\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadU32(ref this.gold)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_CHECK_IAP_IOS.gold\', " + (object) metaIoError);
        return metaIoError;
      }
      // A missing table_id makes the method return success at once, without trying user_currency.
      // Example: if the reader reports FIELD_MISSING here, readFields returns NO_ERROR with
      // table_id and user_currency both empty, and read then goes on to EndArray.
      if ((metaIoError = reader.ReadString(ref this.table_id)) != MetaIoError.NO_ERROR) {
        if (metaIoError == MetaIoError.FIELD_MISSING) {
          MetaHelper.LogWarn("Missing optional field\'RPC_REQ_CHECK_IAP_IOS.table_id\'");
          return MetaIoError.NO_ERROR;
        }
        MetaHelper.LogError("Failed read \'RPC_REQ_CHECK_IAP_IOS.table_id\', " + (object) metaIoError);
        return metaIoError;
      }
      // Same rule for the last value: a missing user_currency stays empty and still counts as
      // success, and any other error is logged and returned.
      if ((metaIoError = reader.ReadString(ref this.user_currency)) != MetaIoError.NO_ERROR) {
        if (metaIoError == MetaIoError.FIELD_MISSING) {
          MetaHelper.LogWarn("Missing optional field\'RPC_REQ_CHECK_IAP_IOS.user_currency\'");
          return MetaIoError.NO_ERROR;
        }
        MetaHelper.LogError("Failed read \'RPC_REQ_CHECK_IAP_IOS.user_currency\', " + (object) metaIoError);
        return metaIoError;
      }
      return metaIoError;
    }
    /// <summary>
    /// Passed to BeginArray by write; it stays 7 even though two fields may be absent when reading.
    /// </summary>
    public virtual int getFieldsCount() {
      return 7;
    }
  }
}
