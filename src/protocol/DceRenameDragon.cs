/*
 * Carries a dragonId integer and a dragonName string as fields 4 and 2 of a numbered-field stream.
 * readExternal dispatches by id until it meets id 0 or until readFieldId returns false, and it
 * stores each value through the setters. writeToBuffer emits id 4 before id 2, and the reader
 * accepts either order. dragonId keeps its own presence flag, while dragonName counts as present
 * whenever it is not null.
 */
namespace MimeTec.Dragon.protocol
{
    using MimeTec.JSON;
    using System.Runtime.CompilerServices;

    public class DceRenameDragon : Message, IExternalizable
    {
        private int _dragonId;
        private bool _hasDragonId;
        /// <summary>
        /// Has no separate flag: null is the absent state used by hasDragonName, removeDragonName
        /// and writeToBuffer.
        /// </summary>
        private string _dragonName;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DceRenameDragon()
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

                        // The order of the cases does not matter. Each id maps to one field
                        // wherever it appears in the input, and a repeated id overwrites the
                        // earlier value.
                        case 4:
                            this.dragonId = d.readInt32();
                            break;

                        case 2:
                            this.dragonName = d.readString();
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
        public void removeDragonId()
        {
            this._hasDragonId = false;
            this._dragonId = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeDragonName()
        {
            this._dragonName = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void writeToBuffer(WritingBuffer d)
        {
            // A zero id is omitted even when hasDragonId is true, so a reader would leave dragonId
            // at 0 with its flag false.
            if (this._dragonId != 0)
            {
                d.writeFieldId(4);
                d.writeInt32(this._dragonId);
            }
            if (this._dragonName != null)
            {
                d.writeFieldId(2);
                d.writeString(this._dragonName);
            }
        }

        public int dragonId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._dragonId;
            // The flag rises on every assignment, including an assignment of 0.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._dragonId = value;
                this._hasDragonId = true;
            }
        }

        public string dragonName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._dragonName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Has no flag to raise. Assigning null here has the same effect as calling
                // removeDragonName.
                this._dragonName = value;
            }
        }

        public bool hasDragonId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._hasDragonId;
        }

        public bool hasDragonName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (this._dragonName != null);
        }
    }
}
