/*
 * Marks sound channels with a special task when a user creates them. A channel extension sets the
 * task on its own node, and the system extension walks its child extensions and has each channel
 * extension do the same. Both need MalNode assigned before InitAfterUserCreate runs.
 */
using IPETRONIK.IPEmotion.Acquisition.MalApi;
using IPETRONIK.Shared.Types;


namespace Sound
{
    public class SoundKanal : IMalNodeExtension
    {
        private IMalNode malNode;
        public IMalNode MalNode
        {
            get { return malNode; }
            set { malNode = value; }
        }

        public void InitAfterUserCreate()
        {
            SetSpecialTask();
        }

        public void InitAfterLoad() { }

        public void CleanupBeforeUserDelete() { }

        public void SetSpecialTask()
        {
            // A node that is not a packet gives null here and is left unchanged.
            IMalPacket packet = this.MalNode as IMalPacket;
            if (packet != null)
            {
                ((IMalChannel)packet).SpecialTask = (SpecialTask)13;
            }          
        }

    }


    public class SoundSystem : IMalSystemExtension, IMalNodeExtension
    {
        private IMalNode malNode;
        public IMalNode MalNode
        {
            get { return malNode; }
            set { malNode = value; }
        }

        public void InitAfterUserCreate()
        {
            SetSpecialTasks();
        }

        public void InitAfterLoad() { }

        public void CleanupBeforeUserDelete() { }

        public void SetSpecialTasks()
        {
            // Children with other extension types are skipped.
            foreach (IMalNodeExtension ext in this.MalNode.ChildExtensionList)
            {
                SoundKanal sound = ext as SoundKanal;
                if (sound != null)
                {
                    sound.SetSpecialTask();
                }
            }
        }
    }
}
