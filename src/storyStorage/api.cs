/*
 * Story storage contract: connect takes a version, story name and file hash. Every other call
 * takes an sid, and saveScene, log and startLogging return bool.
 */
namespace storyStorage
{
	public interface Api : haxe.lang.IHxObject
	{
		object connect(ApiVersion apiVersion, string storyName, string fileHash);
		void disconnect(string sid);
		object login(string sid, string loginName, string password);
		void logout(string sid);
		string loadScene(string sid, string scene);
		bool saveScene(string sid, string scene, string serializedData);
		bool log(string sid, string entries);
		bool startLogging(string sid);
	}
}
