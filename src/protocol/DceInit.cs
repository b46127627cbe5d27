/*
 * Holds no fields. Reading passes over each incoming field id except 0, which ends the loop, as
 * does a false result from readFieldId. Writing adds nothing to the buffer.
 */
namespace MimeTec.Dragon.protocol
{
    using MimeTec.JSON;
    using System.Runtime.CompilerServices;

    public class DceInit : Message, IExternalizable
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DceInit()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void readExternal(IDataInput d)
        {
            while (true)
            {
                if (d.readFieldId(out int fieldId))
                {
                    switch (fieldId)
                    {
                        case 0:
                            return;
                    }
                    // Every id other than 0 ends up here, so the whole input is consumed without
                    // storing anything.
                    d.skip(fieldId);
                    continue;
                }
                return;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void writeToBuffer(WritingBuffer d)
        {
        }
    }
}
