namespace MimeTec.Dragon.protocol {
    /// <summary>
    /// Has no fields, so writeToBuffer writes nothing and the request body is empty.
    /// </summary>
    public class DceGetPVPAward: Message, IExternalizable {
        public override void writeToBuffer(WritingBuffer d) {
        }

        public void readExternal(IDataInput d) {
        }

        public DceGetPVPAward() {
        }
    }
}
