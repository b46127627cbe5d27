/*
 * Message with three optional ints, id, steps and value, each paired with a has-flag. Unlike the
 * messages that use writeFieldId, it writes raw tag bytes and reads them back with readTag.
 */
namespace MimeTec.Dragon.protocol
{
    using System.Runtime.CompilerServices;

    public class DceSetGoals : Message, IExternalizable
    {
        /// <summary>
        /// Each flag is set only by its property setter and cleared only by its remove method, so a
        /// field set to 0 is still present.
        /// </summary>
        private int _id;
        private bool _hasId;
        private int _steps;
        private bool _hasSteps;
        private int _value;
        private bool _hasValue;

        /// <summary>
        /// Each remove method resets its field to 0 and unset, as in a new instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeId()
        {
            _hasId = false;
            _id = 0;
        }

        public bool hasId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return _hasId;
            }
        }

        public int id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return _id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                _hasId = true;
                _id = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeSteps()
        {
            _hasSteps = false;
            _steps = 0;
        }

        public bool hasSteps
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return _hasSteps;
            }
        }

        public int steps
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return _steps;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                _hasSteps = true;
                _steps = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeValue()
        {
            _hasValue = false;
            _value = 0;
        }

        public bool hasValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return _hasValue;
            }
        }

        public int value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return _value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                _hasValue = true;
                _value = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void writeToBuffer(WritingBuffer d)
        {
            // The layout of GoalData: tag bytes 8, 16, 24, then the value as a varint.
            if (hasId)
            {
                // Fields are written in the fixed order id, steps, value. With id = 5, steps unset
                // and value = 0, the output is byte 8, then 5 through writeInt32, then byte 24,
                // then 0 through writeInt32.
                d.writeRawByte(8);
                d.writeInt32(id);
            }
            if (hasSteps)
            {
                d.writeRawByte(16);
                d.writeInt32(steps);
            }
            if (hasValue)
            {
                d.writeRawByte(24);
                d.writeInt32(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void readExternal(IDataInput d)
        {
            while (true)
            {
                // readTag must return the same bytes that writeToBuffer emits: 8 goes to id, 16 to
                // steps and 24 to value. A repeated tag overwrites the earlier value.
                switch ((int)d.readTag())
                {
                    // A tag of 0 ends the message.
                    case 0:
                        return;
                    case 8:
                        id = d.readInt32();
                        break;
                    case 16:
                        steps = d.readInt32();
                        break;
                    case 24:
                        value = d.readInt32();
                        break;
                    default:
                        // For any other tag, reading stops once the input is exhausted. Otherwise
                        // a ParsingProtocolException is passed to Spirit.traceEx instead of being
                        // thrown, and the loop reads the next tag.
                        if (d.isAtEnd())
                        {
                            return;
                        }
                        Spirit.traceEx(new ParsingProtocolException("protocol message contained an invalid tag (zero)."));
                        break;
                }
            }
        }
    }
}
