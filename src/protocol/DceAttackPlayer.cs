/*
 * Message with two optional string fields, id and gid. writeToBuffer encodes them by field id and
 * readExternal decodes them. A null field counts as absent and is left out of the encoding.
 */
namespace MimeTec.Dragon.protocol
{
    using System.Runtime.CompilerServices;

    public class DceAttackPlayer : Message, IExternalizable
    {
        /// <summary>
        /// Null means unset. hasId and hasGid test only for null, so an empty string counts as
        /// present and gets written.
        /// </summary>
        private string _id;
        private string _gid;

        /// <summary>
        /// removeId and removeGid only null the field, so it is left out of the next writeToBuffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeId()
        {
            this._id = null;
        }

        public bool hasId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return this._id != null;
            }
        }

        public string id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return this._id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                _id = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeGid()
        {
            this._gid = null;
        }

        public bool hasGid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return this._gid != null;
            }
        }

        public string gid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return this._gid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                _gid = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void writeToBuffer(WritingBuffer d)
        {
            // Only set fields are written: id under field id 2, then gid under field id 4, each
            // through writeString.
            if (this._id != null)
            {
                d.writeFieldId(2);
                d.writeString(this._id);
            }
            if (this._gid != null)
            {
                d.writeFieldId(4);
                d.writeString(this._gid);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void readExternal(IDataInput d)
        {
            while (true)
            {
                // Reading stops when readFieldId returns false or yields 0. A field seen twice
                // keeps the last value read.
                if (d.readFieldId(out int fieldId))
                {
                    switch (fieldId)
                    {
                        case 0:
                            return;

                        case 2:
                            this.id = d.readString();
                            break;

                        case 4:
                            this.gid = d.readString();
                            break;

                        // An unknown field id is passed to d.skip, so the loop can go on to the
                        // next field.
                        default:
                            d.skip(fieldId);
                            break;
                    }
                    continue;
                }
                return;
            }
        }
    }
}
