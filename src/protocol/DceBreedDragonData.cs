/*
 * Carries up to four optional integer ids, each with a has-flag, and moves them to and from a
 * tagged stream of variable-length ints. Setting an id turns its flag on, and a remove method
 * clears both value and flag. writeToBuffer emits only flagged ids. readExternal goes through the
 * same setters, so a decoded message reports as present exactly the ids that arrived.
 */
namespace MimeTec.Dragon.protocol
{
    public class DceBreedDragonData : Message, IExternalizable
    {
        /// <summary>
        /// After removal the getter returns 0, so callers must check hasBreeddragonid1 to tell an
        /// absent id from a real 0.
        /// </summary>
        public void removeBreeddragonid1()
        {
            this._breeddragonid1 = 0;
            this._hasBreeddragonid1 = false;
        }

        public bool hasBreeddragonid1
        {
            get
            {
                return this._hasBreeddragonid1;
            }
        }

        public int breeddragonid1
        {
            get
            {
                return this._breeddragonid1;
            }
            set
            {
                // Any assignment, including 0, marks the id as present, so it gets written.
                this._hasBreeddragonid1 = true;
                this._breeddragonid1 = value;
            }
        }

        public void removeBreeddragonid2()
        {
            this._breeddragonid2 = 0;
            this._hasBreeddragonid2 = false;
        }

        public bool hasBreeddragonid2
        {
            get
            {
                return this._hasBreeddragonid2;
            }
        }

        public int breeddragonid2
        {
            get
            {
                return this._breeddragonid2;
            }
            set
            {
                this._hasBreeddragonid2 = true;
                this._breeddragonid2 = value;
            }
        }

        public void removeBreeddragonid3()
        {
            this._breeddragonid3 = 0;
            this._hasBreeddragonid3 = false;
        }

        public bool hasBreeddragonid3
        {
            get
            {
                return this._hasBreeddragonid3;
            }
        }

        public int breeddragonid3
        {
            get
            {
                return this._breeddragonid3;
            }
            set
            {
                this._hasBreeddragonid3 = true;
                this._breeddragonid3 = value;
            }
        }

        /// <summary>
        /// Ids 2 to 4 follow the same remove, flag and setter pattern as id 1.
        /// </summary>
        public void removeBreeddragonid4()
        {
            this._breeddragonid4 = 0;
            this._hasBreeddragonid4 = false;
        }

        public bool hasBreeddragonid4
        {
            get
            {
                return this._hasBreeddragonid4;
            }
        }

        public int breeddragonid4
        {
            get
            {
                return this._breeddragonid4;
            }
            set
            {
                this._hasBreeddragonid4 = true;
                this._breeddragonid4 = value;
            }
        }

        /// <summary>
        /// Only present ids are written, always in order 1 to 4, each after its tag (16, 24, 32,
        /// 40); a tag 0 ends the message.
        /// </summary>
        public override void writeToBuffer(WritingBuffer buffer)
        {
            if (this.hasBreeddragonid1)
            {
                buffer.writeVInt(16);
                buffer.writeVInt(this.breeddragonid1);
            }
            if (this.hasBreeddragonid2)
            {
                buffer.writeVInt(24);
                buffer.writeVInt(this.breeddragonid2);
            }
            if (this.hasBreeddragonid3)
            {
                buffer.writeVInt(32);
                buffer.writeVInt(this.breeddragonid3);
            }
            if (this.hasBreeddragonid4)
            {
                buffer.writeVInt(40);
                buffer.writeVInt(this.breeddragonid4);
            }
            // The ending 0 is written even when no id is present, giving a message made of just
            // that tag.
            buffer.writeVInt(0);
        }

        /// <summary>
        /// Reads tag and value pairs until tag 0. A repeated tag overwrites the earlier value
        /// through the setter, and the order of tags in the stream does not matter.
        /// </summary>
        public void readExternal(IDataInput input)
        {
            bool done = false;
            while (!done)
            {
                int tag = input.readVInt();
                if (tag == 0)
                {
                    done = true;
                }
                else if (tag == 16)
                {
                    // Tag 16 maps to id 1, 24 to id 2, 32 to id 3 and 40 to id 4, the same as in
                    // writeToBuffer; change both together.
                    this.breeddragonid1 = input.readVInt();
                }
                else if (tag == 24)
                {
                    this.breeddragonid2 = input.readVInt();
                }
                else if (tag == 32)
                {
                    this.breeddragonid3 = input.readVInt();
                }
                else if (tag == 40)
                {
                    this.breeddragonid4 = input.readVInt();
                }
                else
                {
                    // With storeUnknownMessages set, the unknown field is handed to readUnknown
                    // and this method reads no further tags.
                    if (this.storeUnknownMessages)
                    {
                        input.readUnknown(tag);
                        return;
                    }
                    // Otherwise the unknown field is skipped and the loop continues, so extra
                    // fields do not stop decoding.
                    input.skipField(tag);
                }
            }
        }

        /// <summary>
        /// Each value is paired with its flag; the flag, not the value, decides whether the id is
        /// written.
        /// </summary>
        private int _breeddragonid1;

        private bool _hasBreeddragonid1;

        private int _breeddragonid2;

        private bool _hasBreeddragonid2;

        private int _breeddragonid3;

        private bool _hasBreeddragonid3;

        private int _breeddragonid4;

        private bool _hasBreeddragonid4;
    }
}
