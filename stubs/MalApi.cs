// Stand-in for the host program's API, which can't be had here: only what src/Sound.cs uses,
// and the two nodes that the host would create.
using System.Collections.Generic;
using IPETRONIK.Shared.Types;

namespace IPETRONIK.Shared.Types
{
    public enum SpecialTask { }
}

namespace IPETRONIK.IPEmotion.Acquisition.MalApi
{
    public interface IMalNodeExtension
    {
        IMalNode MalNode { get; set; }
        void InitAfterUserCreate();
        void InitAfterLoad();
        void CleanupBeforeUserDelete();
    }

    public interface IMalSystemExtension { }

    public interface IMalNode
    {
        List<IMalNodeExtension> ChildExtensionList { get; }
    }

    public interface IMalPacket : IMalNode { }

    public interface IMalChannel : IMalPacket
    {
        SpecialTask SpecialTask { get; set; }
    }

    public class MalNode : IMalNode
    {
        public List<IMalNodeExtension> ChildExtensionList { get; } = new List<IMalNodeExtension>();
    }

    public class MalChannel : MalNode, IMalChannel
    {
        public SpecialTask SpecialTask { get; set; }
    }
}
