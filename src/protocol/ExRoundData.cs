/*
 * Holds one round: an optional round number and a list of ExActionData entries. writeToBuffer
 * serializes them as a flag word, a length word and a body, patching both words at the end, and
 * readExternal reads that same layout back. round is the only flagged field, at bit 0x1. The
 * action list has no bit and always follows as a count and its objects.
 */
using System;
using System.Collections.Generic;


using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol
{
    public class ExRoundData : Message, IExternalizable
    {
        private int _round;

        private bool _hasRound = false;

        /// <summary>
        /// Entries go through writeObject tagged LocalType.ExActionData. readExternal appends to
        /// this list, so any existing entries stay ahead of the read ones.
        /// </summary>
        public List<ExActionData> actionlist = new List<ExActionData>();

        // Generate ctor
        public ExRoundData()
        {
        }

        public void removeRound()
        {
            _hasRound = false;
        }

        public bool hasRound
        {
            get { return _hasRound; }
        }

        public int round
        {
            get { return _round; }
            set
            {
                _round = value;
                _hasRound = true;
            }
        }

        // 31: Message->MStreamable.generateWriteToBuffer()
        public override void writeToBuffer(WritingBuffer d)
        {
            uint flag = 0;
            d.writeUnsignedInt(flag);
            int sizePos0 = d.getWrotenCount();
            d.writeUnsignedInt(flag);
            int sizeBefore0 = d.getWrotenCount();
            if (_hasRound)
            {
                flag |= 0x1u;
                // round is stored as an unsigned int and read back with an int cast, so -1 goes
                // out as 0xFFFFFFFF and returns as -1.
                d.writeUnsignedInt((uint)_round);
            }

            {
                // The count is always written, even 0 for an empty list, since no flag bit marks
                // the list.
                d.writeUnsignedInt((uint)actionlist.Count);
                for (int i_ = 0; i_ < actionlist.Count; i_++)
                {
                    d.writeObject(actionlist[i_], LocalType.ExActionData);
                }
            }

            int sizeAfter0 = d.getWrotenCount();
            d.writeUnsignedInt_At((uint)(sizeAfter0 - sizeBefore0), sizePos0);
            // The flag word is patched last, four bytes before the length word, once every bit is
            // known.
            d.writeUnsignedInt_At(flag, sizePos0 - 4);
        }

        // 26: Message->MStreamable.generateReadExternal()
        public void readExternal(IDataInput d)
        {
            uint flag = d.readUnsignedInt();
            // The body's length, which the fields themselves delimit.
            d.readUnsignedInt();

            if ((flag & 0x1u) != 0)
            {
                _round = (int)d.readUnsignedInt();
                _hasRound = true;
            }

            {
                int len = (int)d.readUnsignedInt();
                for (int i_ = 0; i_ < len; i_++)
                {
                    // The cast uses as, so an object of another type is added as null instead of
                    // throwing.
                    actionlist.Add(d.readObject(LocalType.ExActionData) as ExActionData);
                }
            }

        }
    }
}
