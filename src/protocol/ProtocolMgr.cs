/*
 * Builds a PkgMap when constructed, registering every type in this assembly that carries
 * MessageHandlerAttribute under the attribute's id.
 */
namespace MimeTec.Dragon.protocol
{
    using System;
    using System.Runtime.CompilerServices;
    using Type = System.Type;

    public class ProtocolMgr
    {
        private PkgMap pmap;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProtocolMgr() 
        {
            this.InitPkgMap();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PkgMap GetPkgMap() 
        {
            return this.pmap;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitPkgMap() 
        {
            this.pmap = new PkgMap();
            // Each new ProtocolMgr rescans the assembly and builds its own map.
            foreach (Type type in typeof(ProtocolMgr).Assembly.GetTypes())
            {
                MessageHandlerAttribute attr = (MessageHandlerAttribute)Attribute.GetCustomAttribute(type, typeof(MessageHandlerAttribute));
                if (attr != null)
                {
                    // The id is cast to uint to serve as the map key, and duplicate ids are left
                    // to AddPkg.
                    this.pmap.AddPkg((uint)attr.id, type);
                }
            }
        }
    }
}
