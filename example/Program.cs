#:project ../src/Sound.csproj
using IPETRONIK.IPEmotion.Acquisition.MalApi;
using Sound;

// Does the host's part: the user creates a sound system with a channel for each argument.
MalNode system = new MalNode();
foreach (string name in args)
{
    system.ChildExtensionList.Add(new SoundKanal { MalNode = new MalChannel() });
}
new SoundSystem { MalNode = system }.InitAfterUserCreate();
for (int i = 0; i < args.Length; i++)
{
    Console.WriteLine(args[i] + ": " + ((IMalChannel)system.ChildExtensionList[i].MalNode).SpecialTask);
}
