/*
 * Holds two lists of ExSkillData, active and passive, and serializes them as two count-prefixed
 * sequences with the active list first. Each element writes and reads its own bytes, so this class
 * supplies only the counts and the order.
 */
using System.Collections.Generic;
using MimeTec.Dragon.util;

namespace MimeTec.Dragon.protocol
{
    public class ExDragonSkill : Message, IExternalizable
    {
        // Fields
        public List<ExSkillData> activeskilllist;
        public List<ExSkillData> passiveskilllist;

        // Methods
        public ExDragonSkill()
        {
        }

        /// <summary>
        /// - for writing to network
        /// </summary>
        /// <param name="d">
        /// A <see cref="WritingBuffer"/>
        /// </param>
        public override void writeToBuffer(WritingBuffer d)
        {
            // A null list is written as a count of 0 with no elements, and readExternal turns that
            // into an empty list rather than null.
            d.writeInt(this.activeskilllist != null ? this.activeskilllist.Count : 0);
            if (this.activeskilllist != null)
            {
                foreach (var item in this.activeskilllist)
                {
                    item.writeToBuffer(d);
                }
            }
            d.writeInt(this.passiveskilllist != null ? this.passiveskilllist.Count : 0);
            if (this.passiveskilllist != null)
            {
                foreach (var item in this.passiveskilllist)
                {
                    item.writeToBuffer(d);
                }
            }
        }

        /// <summary>
        /// - for reading from network
        /// </summary>
        public void readExternal(IDataInput d)
        {
            // Fresh lists replace any existing ones. Each element is read in full before the next
            // count, so the passive count is read only after every active entry has consumed its
            // bytes.
            this.activeskilllist = new List<ExSkillData>();
            int activeCount = d.readInt();
            for (int i = 0; i < activeCount; i++)
            {
                ExSkillData activeSkill = new ExSkillData();
                activeSkill.readExternal(d);
                this.activeskilllist.Add(activeSkill);
            }
            this.passiveskilllist = new List<ExSkillData>();
            int passiveCount = d.readInt();
            for (int i = 0; i < passiveCount; i++)
            {
                ExSkillData passiveSkill = new ExSkillData();
                passiveSkill.readExternal(d);
                this.passiveskilllist.Add(passiveSkill);
            }
        }
    }
}
