/*
 * Carries a dragon id and a habitat id, each paired with a flag that its setter raises and its
 * remove method clears. writeToBuffer refuses to serialise unless both flags are set, then writes
 * each value after its own int tag. readExternal reads tag/value pairs in any order until a zero
 * tag or the end of input, and routes each value through its setter so its flag becomes true.
 */
namespace MimeTec.Dragon.protocol
{
    public class DceMoveDragon : Message, IExternalizable
    {
        private int habitatIdField;
        private bool hasDragonIdField;
        private int dragonIdField;
        private bool hasHabitatIdField;

        /// <summary>
        /// Only the flag is cleared; the old value stays stored, but writeToBuffer throws until
        /// dragonId is set again.
        /// </summary>
        public void removeDragonId()
        {
            this.hasDragonIdField = false;
        }

        public bool hasDragonId =>
            this.hasDragonIdField;

        public int dragonId
        {
            get => 
                this.dragonIdField;
            set
            {
                this.dragonIdField = value;
                this.hasDragonIdField = true;
            }
        }
        public void removeHabitatId()
        {
            this.hasHabitatIdField = false;
        }

        public bool hasHabitatId =>
            this.hasHabitatIdField;

        public int habitatId
        {
            get => 
                this.habitatIdField;
            set
            {
                this.habitatIdField = value;
                this.hasHabitatIdField = true;
            }
        }

        public override void writeToBuffer(WritingBuffer buffer)
        {
            // Both checks run before any write, so a missing field leaves the buffer untouched.
            if (!this.hasDragonIdField)
            {
                throw new ProtocolBufferException("Required field [Dragon_Id] not set");
            }
            if (!this.hasHabitatIdField)
            {
                throw new ProtocolBufferException("Required field [Habitat_Id] not set");
            }
            buffer.writeInt(0x2f9250f);
            buffer.writeInt(this.dragonIdField);
            buffer.writeInt(0x2f9250c);
            buffer.writeInt(this.habitatIdField);
        }

        public void readExternal(IDataInput input)
        {
            while (input.bytesAvailable > 0L)
            {
                int tag = input.readInt();
                // A zero tag ends the message. The habitat tag falls through to the read after
                // this block, while the dragon tag reads its value and continues.
                if (tag != 0)
                {
                    if (tag != 0x2f9250c)
                    {
                        if (tag == 0x2f9250f)
                        {
                            this.dragonId = input.readInt();
                            continue;
                        }
                        // Any unrecognised tag aborts parsing instead of being skipped.
                        throw new ParsingProtocolException("Bad tag in MimeTec.Habitat.Dragon.DceMoveDragon: " + tag);
                    }
                }
                else
                {
                    return;
                }
                this.habitatId = input.readInt();
            }
        }
    }
}
