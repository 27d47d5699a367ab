/*
 * Runs the storage and storage-remote stories through StoryRun, each with its own storage folder.
 * State written by one run is seen only by a later run that is given the same folder. Tests read
 * back what the program writes: a users file and scene files in a folder per story, and a
 * log_*.log file in the storage root. The remote test starts an in-process StoryServer, points
 * runs at it over HTTP and stops it in a finally block. The last two tests call the storage client
 * and SceneStorage directly, without a story.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace StoryPublish.Tests
{
    // stories/storage (local storage) and stories/storage-remote (the same story on a story-storage
    // server): user accounts, Stored scenes, the event log, UploadStoredData (see the comment in story.icml).
    public class StorageTests
    {
        /// <summary>
        /// The story is resolved once and reused by every test.
        /// </summary>
        static readonly string Story = StoryRun.Story("storage");
        static readonly string RemoteStory = StoryRun.Story("storage-remote");

        static string NewStorage()
        {
            // A fresh GUID for each call gives every test an empty folder of its own; nothing here
            // deletes these folders.
            return Path.Combine(Path.GetTempPath(), "storypublish-" + Guid.NewGuid().ToString("N"));
        }

        // the folder of the story's files in the storage (named by the MD5 of its ICML text)
        static string StoryFolder(string storage)
        {
            // Single() fails unless the run made exactly one folder in the storage root, so one
            // storage must be used for one story only.
            return Directory.GetDirectories(storage).Single();
        }

        static string Md5(string text)
        {
            // Lowercase hex of the MD5 of the UTF-8 bytes, the form the users file is searched
            // for.
            return Convert.ToHexString(System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
        }

        // 30 times there and back over the stage, then a click on Back in End
        static readonly string MovesAndBack = string.Concat(Enumerable.Repeat("move 1 1\nmove 2 2\n", 30)) + "click 400 300\nwait 2\nframe\n";

        [Fact]
        public void UserIsCreatedOnceAndLoginChecksThePassword()
        {
            string storage = NewStorage();
            // A first run in an empty storage must create the user without error, while the login
            // step reports a wrong password, and the story still reaches Room.
            string first = StoryRun.Run(Story, "wait 3\n", storage);
            Assert.DoesNotContain("createUser failed", first);
            Assert.Contains("login failed: Wrong username or password.", first);
            Assert.Contains("enters scene Room.", first);
            string users = File.ReadAllText(Path.Combine(StoryFolder(storage), "story.icml.users"));
            // The users file is searched for the MD5 of the user name and password written
            // together.
            Assert.Contains(Md5("annasecret"), users);

            string second = StoryRun.Run(Story, "wait 3\n", storage);
            // The same storage a second time: the account exists now, so createUser fails, yet
            // Room is entered and Failed is not.
            Assert.Contains("createUser failed: User already exists.", second);
            Assert.Contains("enters scene Room.", second);
            Assert.DoesNotContain("enters scene Failed.", second);
        }

        [Fact]
        public void StoredSceneKeepsItsStateWhenEnteredAgain()
        {
            // Room's second visit finds Visits at 1 (Mark shown) and Picture as the first visit changed it
            string output = StoryRun.Run(Story, "wait 2\nclick 400 300\nwait 2\nframe\n", NewStorage());
            Assert.Contains("enters scene End.", output);
            // Only the output after the last entry into Room is searched, so both images must come
            // from the second visit.
            string frame = output.Substring(output.LastIndexOf("enters scene Room."));
            Assert.Contains("subimage images/picture-after.png", frame);
            Assert.Contains("subimage images/restored.png", frame);
        }

        [Fact]
        public void StoredSceneComesBackAfterLoginInTheNextRun()
        {
            // both runs pass Login's first action UploadStoredData: without a user file, then with anna's Room
            string storage = NewStorage();
            StoryRun.Run(Story, "wait 3\n", storage);
            // Anna's Room is written as a file in a folder named after the user, inside the
            // story's folder.
            Assert.True(File.Exists(Path.Combine(StoryFolder(storage), "anna", "Room")));

            string output = StoryRun.Run(Story, "wait 3\nframe\n", storage);
            // The second run loads the saved Room, and the changed picture and restored mark show
            // up without a visit to End.
            Assert.Contains("loading 'Room' ...\n", output);
            Assert.DoesNotContain("enters scene End.", output);
            Assert.Contains("subimage images/picture-after.png", output);
            Assert.Contains("subimage images/restored.png", output);
        }

        [Fact]
        public void EventsAreWrittenToTheLogFileInChunksDuringTransitions()
        {
            string storage = NewStorage();
            string output = StoryRun.Run(Story, "wait 2\n" + MovesAndBack, storage);
            // the moves fill the buffer past 2000 characters before the transition back to Room commits it
            Assert.Matches("logCommit 2000/[0-9]{4}\n.*logCommit [0-9]+/", output.Replace("\r", ""));
            // Single() requires the run to have written exactly one log file into the storage
            // root.
            string log = File.ReadAllText(Directory.GetFiles(storage, "log_*.log").Single());
            Assert.Contains("\tStoryStorageError\t[login,Wrong username or password.]\n", log);
            Assert.Contains("\tSceneChanged\tEnd\n", log);
            // Only the 30 moves to (1,1) are counted; their mouse positions are logged as Haxe
            // object text.
            Assert.Equal(30, log.Split('\n').Count(l => l.EndsWith("\tMouseMove\t{ x : 1, y : 1 }")));
        }

        [Fact]
        public void RemoteStorageKeepsScenesAndLogsOnTheServer()
        {
            var server = new storyserver.StoryServer();
            int port = server.Start();
            try
            {
                server.AddUser("anna", "secret");
                string http = "127.0.0.1:" + port;
                // The server refuses to create users, so "anna" has to exist before the first run.
                string first = StoryRun.Run(RemoteStory, "wait 3\n", NewStorage(), http);
                Assert.Contains("createUser failed: The story storage server does not create users.", first);
                Assert.Contains("login failed: Wrong username or password.", first);
                Assert.Contains("enters scene End.", first);
                lock (server)
                {
                    // Exactly one scene is stored on the server, and its key ends with the user
                    // and the scene name.
                    Assert.EndsWith("/anna/Room", server.scenes.Keys.Single());
                    Assert.Contains("\tSceneChanged\tRoom\n", server.logs.Values.Single().ToString());
                }

                // another machine (an empty local storage) gets Room from the server
                string second = StoryRun.Run(RemoteStory, "wait 3\nframe\n", NewStorage(), http);
                // This run starts with an empty local storage, so Room's changed state can only
                // come from the server.
                Assert.DoesNotContain("enters scene End.", second);
                Assert.Contains("subimage images/picture-after.png", second);
                Assert.Contains("subimage images/restored.png", second);
            }
            finally
            {
                // Stopping in finally keeps a failed assert from leaving the server running for
                // later tests.
                server.Stop();
            }
        }

        [Fact]
        public void UserLoginUrlUsedForNothingGivesTheLocalClientInUserLoginMode()
        {
            // "userLogin" is not taken as a server address: it gives a client that is not the
            // remote one, in user login mode, while an http URL gives the remote client.
            storyStorage.client.StoryStorageClient client = storyStorage.client.StoryStorageClient.create("userLogin", 0);
            Assert.IsNotType<storyStorage.client.RemoteStoryStorageClient>(client);
            Assert.Same(storyStorage.client.LoginMode.USER, client.loginMode);
            Assert.IsType<storyStorage.client.RemoteStoryStorageClient>(storyStorage.client.StoryStorageClient.create("http://storage.example/", 1));
        }

        [Fact]
        public void StoredElementOfANamelessPrototypeKeepsItsPrototype()
        {
            var properties = new haxe.ds.StringMap<object>();
            properties.set("Image", "images/a.png");
            // The prototype has no name (null) and the Image property "images/a.png".
            var prototype = new icml.prototypes.IcmlStageElementPrototype(null, "IcmlImage", properties, new haxe.root.Array<object>(), new haxe.ds.StringMap<object>());
            var changed = new haxe.ds.StringMap<object>();
            changed.set("Image", "images/b.png");
            var data = new storyStorage.client.SceneStorage(null);
            // Element 3 keeps the prototype together with a changed Image property.
            data.stageSet.set(3, new icml.prototypes.StoredStageElement(prototype, changed, null));

            // The serialized data is fed into a new SceneStorage. The element read back gets its
            // type from the kept prototype, and the changed Image value wins over the prototype's.
            var back = new storyStorage.client.SceneStorage(data.serializeData());
            var element = (icml.prototypes.StoredStageElement) back.stageSet.get(3).value;
            Assert.Equal("IcmlImage", element.get_type());
            Assert.Equal("images/b.png", element.get_properties().get("Image").value);
        }
    }
}
