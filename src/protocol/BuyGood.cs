/*
 * Carries two integers, typeId and num, as a message that is read from and written to a stream of
 * numbered fields. readExternal reads until it meets field id 0 or until readFieldId returns
 * false. writeToBuffer emits field 2 for typeId and field 4 for num.
 */
namespace MimeTec.Dragon.protocol
{
    using MimeTec.JSON;
    using System.Runtime.CompilerServices;

    public class BuyGood : Message, IExternalizable
    {
        public int typeId;
        public int num;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BuyGood()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void readExternal(IDataInput d)
        {
            // Any id other than 0, 2 or 4 goes to skip, so extra fields in the input are passed
            // over instead of stopping the read.
            while (true)
            {
                if (d.readFieldId(out int fieldId))
                {
                    switch (fieldId)
                    {
                        case 0:
                            return;

                        case 2:
                            this.typeId = d.readInt32();
                            break;

                        case 4:
                            this.num = d.readInt32();
                            break;

                        default:
                            d.skip(fieldId);
                            break;
                    }
                    continue;
                }
                return;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void writeToBuffer(WritingBuffer d)
        {
            // A zero value is not written. The reader then leaves that field at its default of 0,
            // so zero still round-trips.
            if (this.typeId != 0)
            {
                d.writeFieldId(2);
                d.writeInt32(this.typeId);
            }
            if (this.num != 0)
            {
                d.writeFieldId(4);
                d.writeInt32(this.num);
            }
        }
    }
}
