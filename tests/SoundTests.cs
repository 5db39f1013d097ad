/*
 * Checks with xUnit how the SoundKanal and SoundSystem extensions set SpecialTask on the nodes
 * they wrap: user creation marks a channel with 13, while loading and then deleting leave an
 * existing value unchanged.
 */
using IPETRONIK.IPEmotion.Acquisition.MalApi;
using IPETRONIK.Shared.Types;
using Sound;
using Xunit;

public class SoundTests
{
    [Fact]
    public void UserCreatedChannelIsMarkedAndPlainNodeLeftAlone()
    {
        MalChannel channel = new MalChannel();
        new SoundKanal { MalNode = channel }.InitAfterUserCreate();
        Assert.Equal((SpecialTask)13, channel.SpecialTask);

        // A plain node has no SpecialTask, so this passes only if the call throws nothing.
        new SoundKanal { MalNode = new MalNode() }.InitAfterUserCreate();
    }

    [Fact]
    public void UserCreatedSystemMarksOnlyItsSoundChannels()
    {
        MalChannel sound = new MalChannel();
        MalChannel other = new MalChannel();
        MalNode system = new MalNode();
        system.ChildExtensionList.Add(new SoundSystem { MalNode = other });
        system.ChildExtensionList.Add(new SoundKanal { MalNode = sound });
        new SoundSystem { MalNode = system }.InitAfterUserCreate();
        Assert.Equal((SpecialTask)13, sound.SpecialTask);
        // The SoundSystem child wraps a channel too, yet it is not marked and keeps the default 0.
        Assert.Equal((SpecialTask)0, other.SpecialTask);
    }

    [Fact]
    public void LoadedChannelKeepsItsTask()
    {
        MalChannel channel = new MalChannel { SpecialTask = (SpecialTask)5 };
        SoundKanal kanal = new SoundKanal { MalNode = channel };
        kanal.InitAfterLoad();
        kanal.CleanupBeforeUserDelete();
        Assert.Equal((SpecialTask)5, channel.SpecialTask);
    }
}
