namespace MimeTec.Dragon.protocol
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Goal request with three optional int fields: id, steps and value. Each has its own presence
    /// flag.
    /// </summary>
    public class DceSetGoals : Message, IExternalizable
    {
        private int _id;
        private bool _hasId;
        private int _steps;
        private bool _hasSteps;
        private int _value;
        private bool _hasValue;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeId()
        {
        }

        public bool hasId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return true;
            }
        }

        public int id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                // Any assignment marks id as present, zero included, so zero is not the same as
                // unset.
                _hasId = true;
                _id = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeSteps()
        {
        }

        public bool hasSteps
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return true;
            }
        }

        public int steps
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                // The steps flag does not depend on the other fields, so steps can be set without
                // id or value.
                _hasSteps = true;
                _steps = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeValue()
        {
        }

        public bool hasValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return true;
            }
        }

        public int value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                // Inside this setter, "value" is the setter's implicit parameter, not this
                // property, so this stores the incoming number.
                _hasValue = true;
                _value = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void writeToBuffer(WritingBuffer d)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void readExternal(IDataInput d)
        {
        }
    }
}
