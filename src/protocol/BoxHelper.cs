namespace MimeTec.Dragon.protocol
{
    /// <summary>
    /// Message carrying helper names, links and ids as single strings, plus a count as an int.
    /// </summary>
    public class BoxHelper : Message, IExternalizable
    {
        private string _helperNames;
        private string _helperUrls;
        private string _helperUids;
        private int _helperCnts;
        private bool _parserHasError;

        /// <summary>
        /// Each field comes with a has/remove pair, so whether it is present is asked separately
        /// from its value.
        /// </summary>
        public void removeHelperNames()
        {
        }

        public bool hasHelperNames => default(bool);

        public string helperNames
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public void removeHelperUrls()
        {
        }

        public bool hasHelperUrls => default(bool);

        public string helperUrls
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public void removeHelperUids()
        {
        }

        public bool hasHelperUids => default(bool);
        public string helperUids
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public void removeHelperCnts()
        {
        }

        public bool hasHelperCnts => default(bool);
        public int helperCnts
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }

        /// <summary>
        /// Writes this message to a WritingBuffer; readExternal is the reading side, from
        /// IDataInput.
        /// </summary>
        public override void writeToBuffer(WritingBuffer d)
        {
        }

        public void readExternal(IDataInput d)
        {
        }
    }
}
