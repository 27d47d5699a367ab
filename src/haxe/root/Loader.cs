/*
 * Tracks which game assets each player's current room needs, loads the missing ones through Kha's
 * Assets API, and unloads loaded ones that no asset list still names. A load starts at loadRoom or
 * loadAllRooms. The player's AssetList is cleared, filled by walking room asset records and parent
 * rooms with the push methods, then handed to loadFiles, which frees unneeded assets and starts
 * one load per entry. Entries already in a cache count down at once through loadDummyFile, and
 * checkComplete invokes the caller's callback when the list's loadingFilesLeft reaches zero. The
 * shared state is the name-keyed caches, the assetLists array indexed by player id, and
 * roomsInProgress, which gates cleanup and the done flag that getProgress reads.
 */
using System;

namespace haxe.root {
    /// <summary>
    /// Each instance holds its own set of caches. The static field `the` points at the most
    /// recently fully constructed instance, so code that reaches the loader through it sees
    /// whichever one was built last. The override members near the end expose the same fields and
    /// methods to the haxe runtime's dynamic lookup by field name and hash.
    /// </summary>
    public class Loader : haxe.lang.HxObject {
        /// <summary>
        /// Skips __hx_ctor__Loader, so every field keeps its default: null maps, zero counters and
        /// false flags. `the` is not assigned either. __hx_createEmpty uses this constructor, and
        /// the fields must be set (for example through __hx_setField) before any method that
        /// touches the maps is called.
        /// </summary>
        public Loader(haxe.lang.EmptyObject empty) {
        }
        
        /// <summary>
        /// Full construction runs __hx_ctor__Loader, so the new instance gets empty caches and also
        /// replaces whatever instance `the` referred to before.
        /// </summary>
        public Loader() {
            unchecked {
                Loader.__hx_ctor__Loader(this);
            }
        }
        
        /// <summary>
        /// Puts an instance into its starting state. done starts true and roomsInProgress starts at
        /// 0, so getProgress reports 1.0 and cleanup is allowed before any room has been requested.
        /// Every cache starts as an empty StringMap, and the get, exists and load methods rely on
        /// those maps being non-null.
        /// </summary>
        public static void __hx_ctor__Loader(Loader __temp_me16) {
            unchecked {
                {
                    __temp_me16.preloaded = false;
                    __temp_me16.done = true;
                    __temp_me16.basePath = ".";
                    __temp_me16.assetLists = new global::haxe.root.Array<object>(new object[]{});
                    __temp_me16.roomsInProgress = ((int) (0) );
                    __temp_me16.blobs = new haxe.ds.StringMap<object>();
                    __temp_me16.images = new haxe.ds.StringMap<object>();
                    __temp_me16.sounds = new haxe.ds.StringMap<object>();
                    __temp_me16.fonts = new haxe.ds.StringMap<object>();
                    __temp_me16.storyTecFonts = new haxe.ds.StringMap<object>();
                    __temp_me16.videos = new haxe.ds.StringMap<object>();
                    __temp_me16.assets = new haxe.ds.StringMap<object>();
                    __temp_me16.rooms = new haxe.ds.StringMap<object>();
                    __temp_me16.shaders = new haxe.ds.StringMap<object>();
                    // Default size is 640 by 480. setSize and the reflection setters are the shown
                    // ways to change it.
                    __temp_me16.width = ((int) (640) );
                    __temp_me16.height = ((int) (480) );
                    // Assigned last, after every field is set, so `the` never exposes an instance
                    // whose maps are still null. Each full construction overwrites the previous
                    // reference.
                    global::haxe.root.Loader.the = __temp_me16;
                }
                
            }
        }
        
        /// <summary>
        /// Scans an untyped array of asset records for one whose type and name fields both equal
        /// the arguments, and returns on the first hit. An empty array gives false. Fields are read
        /// dynamically, so records only need type and name members. Example: with records
        /// {type:"image",name:"bg"} and {type:"sound",name:"bg"}, asking for ("bg","sound") fails
        /// the first record's type test, matches the second, and returns true.
        /// </summary>
        public static bool containsAsset(string assetName, string assetType, global::haxe.root.Array map) {
            unchecked {
                int _g = 0;
                // map is the untyped Array, so its length is read as a dynamic field through the
                // runtime on every pass of the loop.
                while ((global::haxe.lang.Runtime.compare(_g, ((int) (global::haxe.lang.Runtime.getField_f(map, "length", (int) (520590566), true)) )) < 0)) {
                    object asset = ((object) (map[_g]) );
                    _g++;
                    // Runtime.eq compares each dynamic field value with the string, and both must
                    // match. A record with the right name but another type is skipped.
                    if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(asset, "type", (int) (1292432058), true), assetType) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(asset, "name", (int) (1224700491), true), assetName))) {
                        return true;
                    }
                    
                }
                
                return false;
            }
        }
        
        /// <summary>
        /// Strips the part from the last dot onward, and returns input with no dot unchanged.
        /// Examples: "music/theme.ogg" gives "music/theme", "a.b.ogg" gives "a.b", and "intro"
        /// stays "intro". Any dot counts, including one in a folder name, so "sfx.old/boom" gives
        /// "sfx". Sound and video caches are checked with this stripped form, so requiresSound and
        /// requiresVideo must strip the same way for cleanup to recognise a loaded entry.
        /// </summary>
        public static string removeFileExtension(string file) {
            unchecked {
                // indexOf only tests whether there is any dot at all. The cut below uses
                // lastIndexOf, so only the final extension is removed.
                if ((global::haxe.lang.StringExt.indexOf(file, ".", default(global::haxe.lang.Null<int>)) < 0)) {
                    return file;
                }
                
                // substr(0, n) keeps the first n characters, where n is the index of the last dot,
                // so the dot and everything after it are dropped.
                return global::haxe.lang.StringExt.substr(file, 0, new global::haxe.lang.Null<int>(global::haxe.lang.StringExt.lastIndexOf(file, ".", default(global::haxe.lang.Null<int>)), true));
            }
        }
        
        /// <summary>
        /// Builds an instance without running the initializer. The EmptyObject constructor
        /// describes the all-default state this leaves.
        /// </summary>
        public static object __hx_createEmpty() {
            unchecked {
                return new global::haxe.root.Loader(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        /// <summary>
        /// Ignores arr and builds a fully initialized loader, which also becomes `the`.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::haxe.root.Loader();
            }
        }
        
        
        /// <summary>
        /// Returns the fraction of files finished across all players' lists, computed as (count -
        /// left) / count. Example: one list with loadingFilesCount 10 and loadingFilesLeft 4, plus
        /// a second with 0 and 0, sums to count 10 and left 4, giving 0.6. checkComplete resets a
        /// finished list's count to 0, so finished lists drop out of the sum.
        /// </summary>
        public virtual double getProgress() {
            unchecked {
                // done is true from construction until loadRoom clears it, and becomes true again
                // when roomsInProgress falls to 0 in checkComplete. An idle loader therefore
                // reports complete.
                if (this.done) {
                    return 1.0;
                }
                
                int count = 0;
                int left = 0;
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = this.assetLists;
                    // Every slot of assetLists is read as an AssetList. loadRoom and loadAllRooms
                    // create the slots, indexed by player id.
                    while ((_g < _g1.length)) {
                        global::haxe.root.AssetList list = ((global::haxe.root.AssetList) (_g1[_g]) );
                        _g++;
                        count += ((int) (list.loadingFilesCount) );
                        left += ((int) (list.loadingFilesLeft) );
                    }
                    
                }
                
                // Logs both sums through haxe.Log.trace every time progress is polled.
                global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat("left: ", global::haxe.lang.Runtime.toString(left)), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getProgress", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{98}));
                global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat("count: ", global::haxe.lang.Runtime.toString(count)), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getProgress", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{99}));
                // When nothing is counted (every list finished, or none started while done is
                // false), the method reports 0 instead of dividing by zero.
                if ((count == 0)) {
                    return 0.0;
                }
                
                // Both sums are converted to double before dividing, so integer division cannot
                // round the fraction down to 0.
                return (((double) ((count - left)) ) / ((double) (count) ));
            }
        }
        
        
        /// <summary>
        /// Looks up the blobs cache by exact file name. Unlike getImage and getSound it has no
        /// existence check and no log. cleanup and removeBlob take entries out again, and
        /// parseProject depends on this lookup for "project.kha".
        /// </summary>
        public virtual global::kha.@internal.BytesBlob getBlob(string name) {
            unchecked {
                return ((global::kha.@internal.BytesBlob) (this.blobs.get(name).value) );
            }
        }
        
        
        /// <summary>
        /// Looks up the fonts cache by file name. loadFont calls this with a path such as
        /// "Fonts/Title-Bold.ttf" and treats a null result as a missing font.
        /// </summary>
        public virtual global::kha.Font getFont(string name) {
            unchecked {
                return ((global::kha.Font) (this.fonts.get(name).value) );
            }
        }
        
        
        /// <summary>
        /// Logs a warning when the name is not cached, then performs the lookup anyway. The empty
        /// string is excluded from the warning, so callers may pass "" to mean no image without
        /// filling the log.
        /// </summary>
        public virtual global::kha.Image getImage(string name) {
            unchecked {
                if ((!(this.images.exists(name)) && !(global::System.String.Equals(name, "")))) {
                    global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Could not find image ", name), "."), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getImage", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{115}));
                }
                
                // Reads .value from the map's lookup result and casts it to kha.Image. The
                // existence test above only decides whether to log.
                return ((global::kha.Image) (this.images.get(name).value) );
            }
        }
        
        
        /// <summary>
        /// Follows the getImage pattern with the two tests in the other order: a non-empty name
        /// missing from the cache is logged, and "" never is. loadSounds tests this cache with the
        /// extension stripped, so callers are expected to ask for "music/theme", not
        /// "music/theme.ogg".
        /// </summary>
        public virtual global::kha.Sound getSound(string name) {
            unchecked {
                if ((!(global::System.String.Equals(name, "")) && !(this.sounds.exists(name)))) {
                    global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Sound '", name), "' not found"), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getSound", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{122}));
                }
                
                return ((global::kha.Sound) (this.sounds.get(name).value) );
            }
        }
        
        
        /// <summary>
        /// Has no existence check. As with sounds, loadVideos tests this cache using names with the
        /// extension removed.
        /// </summary>
        public virtual global::kha.Video getVideo(string name) {
            unchecked {
                return ((global::kha.Video) (this.videos.get(name).value) );
            }
        }
        
        
        /// <summary>
        /// Reads the shaders cache. cleanup never unloads or removes entries from this map.
        /// </summary>
        public virtual global::kha.@internal.BytesBlob getShader(string name) {
            unchecked {
                return ((global::kha.@internal.BytesBlob) (this.shaders.get(name).value) );
            }
        }
        
        
        /// <summary>
        /// Returns the blobs map's key iterator as an untyped object. Callers drive it through
        /// hasNext and next the way cleanup does.
        /// </summary>
        public virtual object getAvailableBlobs() {
            unchecked {
                return this.blobs.keys();
            }
        }
        
        
        /// <summary>
        /// True only if the cache holds the name. Being listed in an AssetList is not enough.
        /// </summary>
        public bool isBlobAvailable(string name) {
            unchecked {
                return this.blobs.exists(name);
            }
        }
        
        
        /// <summary>
        /// Key iterator over cached image names, which are the full file names as listed.
        /// </summary>
        public virtual object getAvailableImages() {
            unchecked {
                return this.images.keys();
            }
        }
        
        
        /// <summary>
        /// True only when the images cache holds exactly this name.
        /// </summary>
        public bool isImageAvailable(string name) {
            unchecked {
                return this.images.exists(name);
            }
        }
        
        
        /// <summary>
        /// Key iterator over cached sound names. These are expected without extension, matching the
        /// form loadSounds checks.
        /// </summary>
        public virtual object getAvailableSounds() {
            unchecked {
                return this.sounds.keys();
            }
        }
        
        
        /// <summary>
        /// Expects the extension-less key, because loadSounds checks existence with
        /// removeFileExtension applied. Passing "hit.wav" where "hit" is cached gives false.
        /// </summary>
        public bool isSoundAvailable(string name) {
            unchecked {
                return this.sounds.exists(name);
            }
        }
        
        
        /// <summary>
        /// Key iterator over cached video names in their extension-less form.
        /// </summary>
        public virtual object getAvailableVideos() {
            unchecked {
                return this.videos.keys();
            }
        }
        
        
        /// <summary>
        /// Expects the name without extension, the same form loadVideos checks.
        /// </summary>
        public bool isVideoAvailable(string name) {
            unchecked {
                return this.videos.exists(name);
            }
        }
        
        
        /// <summary>
        /// Unloads the image and deletes its entry from the map passed in, which is this.images for
        /// every call made in this class. cleanup passes names taken from the map's own keys, and
        /// unloadedImage passes a caller's name. unload runs before remove, so the released image
        /// can no longer be reached through the cache afterwards.
        /// </summary>
        public virtual void removeImage(global::haxe.ds.StringMap<object> resources, string resourceName) {
            unchecked {
                global::kha.Image image = ((global::kha.Image) (resources.get(resourceName).value) );
                image.unload();
                resources.remove(resourceName);
            }
        }
        
        
        /// <summary>
        /// Same unload-then-remove order for a blob. cleanup passes this.blobs together with a key
        /// read from it.
        /// </summary>
        public virtual void removeBlob(global::haxe.ds.StringMap<object> resources, string resourceName) {
            unchecked {
                global::kha.@internal.BytesBlob blob = ((global::kha.@internal.BytesBlob) (resources.get(resourceName).value) );
                blob.unload();
                resources.remove(resourceName);
            }
        }
        
        
        /// <summary>
        /// Deletes the named entry from the given map, reading the entry as a haxe.root.Font, the
        /// type loadFont builds. cleanup does not call it, so fonts stay cached until they are
        /// removed here.
        /// </summary>
        public virtual void removeFont(global::haxe.ds.StringMap<object> resources, string resourceName) {
            unchecked {
                global::haxe.root.Font font = ((global::haxe.root.Font) (resources.get(resourceName).value) );
                resources.remove(resourceName);
            }
        }
        
        
        /// <summary>
        /// Unloads the sound and removes its entry. The name is the extension-less key the sounds
        /// cache is checked with.
        /// </summary>
        public virtual void removeSound(global::haxe.ds.StringMap<object> resources, string resourceName) {
            unchecked {
                global::kha.Sound sound = ((global::kha.Sound) (resources.get(resourceName).value) );
                sound.unload();
                resources.remove(resourceName);
            }
        }
        
        
        /// <summary>
        /// Unloads the video and removes its entry by its extension-less key.
        /// </summary>
        public virtual void removeVideo(global::haxe.ds.StringMap<object> resources, string resourceName) {
            unchecked {
                global::kha.Video video = ((global::kha.Video) (resources.get(resourceName).value) );
                video.unload();
                resources.remove(resourceName);
            }
        }
        
        
        /// <summary>
        /// True when any player's asset list names this blob, compared exactly. cleanup uses it to
        /// keep blobs that a current room still lists. Example: with lists for players 0 and 1
        /// where only player 1 lists "level.bin", asking for "level.bin" scans all of player 0's
        /// blobs, then finds it in player 1's list and returns true.
        /// </summary>
        public virtual bool requiresBlob(string filename) {
            unchecked {
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = this.assetLists;
                    while ((_g < _g1.length)) {
                        global::haxe.root.AssetList list = ((global::haxe.root.AssetList) (_g1[_g]) );
                        _g++;
                        {
                            int _g2 = 0;
                            global::haxe.root.Array<object> _g3 = list.blobs;
                            while ((_g2 < _g3.length)) {
                                // List entries are stored as untyped objects, so each one is
                                // converted to a string before comparing.
                                string blob = global::haxe.lang.Runtime.toString(_g3[_g2]);
                                _g2++;
                                if (global::System.String.Equals(blob, filename)) {
                                    return true;
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
                return false;
            }
        }
        
        
        /// <summary>
        /// Searches every list's images by exact name. Image cache keys and list entries use the
        /// same full file name, so no stripping is needed.
        /// </summary>
        public virtual bool requiresImage(string filename) {
            unchecked {
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = this.assetLists;
                    while ((_g < _g1.length)) {
                        global::haxe.root.AssetList list = ((global::haxe.root.AssetList) (_g1[_g]) );
                        _g++;
                        {
                            int _g2 = 0;
                            global::haxe.root.Array<object> _g3 = list.images;
                            while ((_g2 < _g3.length)) {
                                string image = global::haxe.lang.Runtime.toString(_g3[_g2]);
                                _g2++;
                                if (global::System.String.Equals(image, filename)) {
                                    return true;
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
                return false;
            }
        }
        
        
        /// <summary>
        /// Lists hold full file names with extensions, while the sounds cache is checked with them
        /// stripped. Each listed entry is therefore stripped before it is compared with name.
        /// Example: the list entry "sfx/hit.wav" becomes "sfx/hit", which matches the cache key
        /// "sfx/hit", so that sound survives cleanup.
        /// </summary>
        public virtual bool requiresSound(string name) {
            unchecked {
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = this.assetLists;
                    while ((_g < _g1.length)) {
                        global::haxe.root.AssetList list = ((global::haxe.root.AssetList) (_g1[_g]) );
                        _g++;
                        {
                            int _g2 = 0;
                            global::haxe.root.Array<object> _g3 = list.sounds;
                            while ((_g2 < _g3.length)) {
                                string sound = global::haxe.lang.Runtime.toString(_g3[_g2]);
                                _g2++;
                                if (global::System.String.Equals(global::haxe.root.Loader.removeFileExtension(sound), name)) {
                                    return true;
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
                return false;
            }
        }
        
        
        /// <summary>
        /// Matches exactly, like images. cleanup never consults it, so a false result here frees
        /// nothing by itself.
        /// </summary>
        public virtual bool requiresFont(string name) {
            unchecked {
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = this.assetLists;
                    while ((_g < _g1.length)) {
                        global::haxe.root.AssetList list = ((global::haxe.root.AssetList) (_g1[_g]) );
                        _g++;
                        {
                            int _g2 = 0;
                            global::haxe.root.Array<object> _g3 = list.fonts;
                            while ((_g2 < _g3.length)) {
                                string font = global::haxe.lang.Runtime.toString(_g3[_g2]);
                                _g2++;
                                if (global::System.String.Equals(font, name)) {
                                    return true;
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
                return false;
            }
        }
        
        
        /// <summary>
        /// Strips each listed file's extension before comparing, matching the stripped names
        /// loadVideos checks the videos cache with.
        /// </summary>
        public virtual bool requiresVideo(string name) {
            unchecked {
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = this.assetLists;
                    while ((_g < _g1.length)) {
                        global::haxe.root.AssetList list = ((global::haxe.root.AssetList) (_g1[_g]) );
                        _g++;
                        {
                            int _g2 = 0;
                            global::haxe.root.Array<object> _g3 = list.videos;
                            while ((_g2 < _g3.length)) {
                                string video = global::haxe.lang.Runtime.toString(_g3[_g2]);
                                _g2++;
                                if (global::System.String.Equals(global::haxe.root.Loader.removeFileExtension(video), name)) {
                                    return true;
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
                return false;
            }
        }
        
        
        /// <summary>
        /// Frees cached images, sounds, videos and blobs that no AssetList names any more, but only
        /// when roomsInProgress is 0, so assets of a running load are not taken away mid-load.
        /// Fonts, shaders and storyTecFonts are not touched. loadRoom clears and refills a player's
        /// list before loadFiles calls this, so assets from the previous room that the new room
        /// shares stay cached and later count as reused.
        /// </summary>
        public virtual void cleanup() {
            unchecked {
                // Any outstanding load, whether another player's room or loadAllRooms, blocks the
                // whole pass. checkComplete calls this again when the last load finishes.
                if ((this.roomsInProgress == 0)) {
                    object __temp_iterator180 = this.images.keys();
                    while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator180, "hasNext", (int) (407283053), default(global::haxe.root.Array)))) {
                        string imageName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(__temp_iterator180, "next", (int) (1224901875), default(global::haxe.root.Array)));
                        // Each kind is checked only against its own lists. A file listed only as a
                        // blob still counts as an unneeded image here.
                        if (!(this.requiresImage(imageName))) {
                            this.removeImage(this.images, imageName);
                        }
                        
                    }
                    
                    object __temp_iterator181 = this.sounds.keys();
                    while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator181, "hasNext", (int) (407283053), default(global::haxe.root.Array)))) {
                        string soundName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(__temp_iterator181, "next", (int) (1224901875), default(global::haxe.root.Array)));
                        // soundName is a cache key without extension. requiresSound strips the
                        // listed names to the same form before matching.
                        if (!(this.requiresSound(soundName))) {
                            this.removeSound(this.sounds, soundName);
                        }
                        
                    }
                    
                    object __temp_iterator182 = this.videos.keys();
                    while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator182, "hasNext", (int) (407283053), default(global::haxe.root.Array)))) {
                        string videoName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(__temp_iterator182, "next", (int) (1224901875), default(global::haxe.root.Array)));
                        // Videos follow the same stripped-name match as sounds.
                        if (!(this.requiresVideo(videoName))) {
                            this.removeVideo(this.videos, videoName);
                        }
                        
                    }
                    
                    // Blobs are freed last. parseProject needs "project.kha" in the cache, so that
                    // file survives a cleanup only if some list still names it.
                    object __temp_iterator183 = this.blobs.keys();
                    while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator183, "hasNext", (int) (407283053), default(global::haxe.root.Array)))) {
                        string blobName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(__temp_iterator183, "next", (int) (1224901875), default(global::haxe.root.Array)));
                        if (!(this.requiresBlob(blobName))) {
                            this.removeBlob(this.blobs, blobName);
                        }
                        
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Starts one load for each blob in the list that is not yet cached. Each blob that is
        /// already cached is counted down at once through loadDummyFile, so loadingFilesLeft still
        /// reaches zero. A missing blob goes to loadBlob with a completion object built from the
        /// blob's name, the caller's callback, the list and this loader. The reuse path can run
        /// checkComplete, and with it the callback, synchronously inside this loop.
        /// </summary>
        public virtual void loadBlobs(global::haxe.root.AssetList assetList, global::haxe.lang.Function call) {
            unchecked {
                // me1 is this same instance. It is handed to the completion object and used for
                // the calls below.
                global::haxe.root.Loader me1 = this;
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = assetList.blobs;
                    while ((_g < _g1.length)) {
                        string blobName = global::haxe.lang.Runtime.toString(_g1[_g]);
                        _g++;
                        // The cache test uses the exact listed name, the same key that getBlob and
                        // requiresBlob use.
                        if (!(this.blobs.exists(blobName))) {
                            global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat("Blob to load: ", blobName), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadBlobs", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{258}));
                            global::haxe.root.Loader_loadBlobs_259__Fun func1 = new global::haxe.root.Loader_loadBlobs_259__Fun(((string) (blobName) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (call) )) ), ((global::haxe.root.AssetList) (assetList) ), ((global::haxe.root.Loader) (me1) ));
                            me1.loadBlob(blobName, func1);
                        }
                        else {
                            global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Blob ", blobName), " reused."), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadBlobs", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{267}));
                            // Counting a reused blob as done keeps the arithmetic consistent. Each
                            // push incremented loadingFilesLeft once per added entry, so each
                            // entry has to decrement it once, loaded or not.
                            me1.loadDummyFile(assetList, call);
                        }
                        
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Uses the loadBlobs scheme for the images list and cache. Uncached names start loadImage
        /// with a completion object carrying the name, callback, list and loader, and cached names
        /// count down through loadDummyFile.
        /// </summary>
        public virtual void loadImages(global::haxe.root.AssetList assetList, global::haxe.lang.Function call) {
            unchecked {
                global::haxe.root.Loader me2 = this;
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = assetList.images;
                    while ((_g < _g1.length)) {
                        string assetName = global::haxe.lang.Runtime.toString(_g1[_g]);
                        _g++;
                        // The key is the full listed file name, as used by getImage and
                        // requiresImage.
                        if (!(this.images.exists(assetName))) {
                            global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat("Image to load: ", assetName), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadImages", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{276}));
                            global::haxe.root.Loader_loadImages_277__Fun func2 = new global::haxe.root.Loader_loadImages_277__Fun(((string) (assetName) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (call) )) ), ((global::haxe.root.AssetList) (assetList) ), ((global::haxe.root.Loader) (me2) ));
                            me2.loadImage(assetName, func2);
                        }
                        else {
                            global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Image ", assetName), " reused."), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadImages", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{285}));
                            // A reused image still consumes its share of loadingFilesLeft.
                            me2.loadDummyFile(assetList, call);
                        }
                        
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Unlike the other loaders, this uses two names per entry. The cache test, the log and the
        /// completion object get the name without its extension, while loadSound receives the full
        /// file name. Example: "music/theme.ogg" is checked in sounds as "music/theme", and if it
        /// is absent, loadSound("music/theme.ogg", ...) runs with a completion object holding
        /// "music/theme".
        /// </summary>
        public virtual void loadSounds(global::haxe.root.AssetList assetList, global::haxe.lang.Function call) {
            unchecked {
                global::haxe.root.Loader me3 = this;
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = assetList.sounds;
                    while ((_g < _g1.length)) {
                        string assetName = global::haxe.lang.Runtime.toString(_g1[_g]);
                        _g++;
                        string ogg = global::haxe.root.Loader.removeFileExtension(assetName);
                        if (!(this.sounds.exists(ogg))) {
                            global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat("Sound to load: ", ogg), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadSounds", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{295}));
                            global::haxe.root.Loader_loadSounds_296__Fun func3 = new global::haxe.root.Loader_loadSounds_296__Fun(((string) (ogg) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (call) )) ), ((global::haxe.root.AssetList) (assetList) ), ((global::haxe.root.Loader) (me3) ));
                            // The full name with extension goes to the path-based loader. The
                            // stripped name only keys the cache check and the completion object.
                            me3.loadSound(assetName, func3);
                        }
                        else {
                            global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Sound ", ogg), " resued."), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadSounds", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{304}));
                            // A cached sound still decrements the pending count through
                            // loadDummyFile.
                            me3.loadDummyFile(assetList, call);
                        }
                        
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Fonts use the full listed file name as their key, like images, and load through
        /// loadFontForReal. loadFont later looks them up by a
        /// "Fonts/&lt;name&gt;-&lt;Style&gt;.ttf" path, so list entries must use that same path for
        /// loadFont to find them.
        /// </summary>
        public virtual void loadFonts(global::haxe.root.AssetList assetList, global::haxe.lang.Function call) {
            unchecked {
                global::haxe.root.Loader me4 = this;
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = assetList.fonts;
                    while ((_g < _g1.length)) {
                        string assetName = global::haxe.lang.Runtime.toString(_g1[_g]);
                        _g++;
                        if (!(this.fonts.exists(assetName))) {
                            global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat("Font to load: ", assetName), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadFonts", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{313}));
                            global::haxe.root.Loader_loadFonts_314__Fun func4 = new global::haxe.root.Loader_loadFonts_314__Fun(((string) (assetName) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (call) )) ), ((global::haxe.root.AssetList) (assetList) ), ((global::haxe.root.Loader) (me4) ));
                            me4.loadFontForReal(assetName, func4);
                        }
                        else {
                            global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Font ", assetName), " reused."), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadFonts", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{322}));
                            me4.loadDummyFile(assetList, call);
                        }
                        
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Mirrors loadSounds: the cache is checked with the extension stripped, while loadVideo
        /// receives the unmodified file name.
        /// </summary>
        public virtual void loadVideos(global::haxe.root.AssetList assetList, global::haxe.lang.Function call) {
            unchecked {
                global::haxe.root.Loader me5 = this;
                {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = assetList.videos;
                    while ((_g < _g1.length)) {
                        string assetName = global::haxe.lang.Runtime.toString(_g1[_g]);
                        _g++;
                        string ogv = global::haxe.root.Loader.removeFileExtension(assetName);
                        if (!(this.videos.exists(ogv))) {
                            global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat("Video to load: ", ogv), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadVideos", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{332}));
                            global::haxe.root.Loader_loadVideos_333__Fun func5 = new global::haxe.root.Loader_loadVideos_333__Fun(((string) (ogv) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (call) )) ), ((global::haxe.root.AssetList) (assetList) ), ((global::haxe.root.Loader) (me5) ));
                            me5.loadVideo(assetName, func5);
                        }
                        else {
                            global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Video ", ogv), " reused."), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadVideos", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{341}));
                            me5.loadDummyFile(assetList, call);
                        }
                        
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Drives the load of one list. cleanup runs first, while this list already holds the new
        /// room's names, so unneeded assets are freed before any new load starts and shared ones
        /// stay for reuse. roomsInProgress goes up before any loading because checkComplete takes
        /// it down again, and a reused entry can reach checkComplete synchronously during the calls
        /// below.
        /// </summary>
        public virtual void loadFiles(global::haxe.root.AssetList assetList, global::haxe.lang.Function call) {
            unchecked {
                this.cleanup();
                // Incremented after cleanup so that pass can still run when no other load is
                // pending. Moving it above the call would block that cleanup.
                this.roomsInProgress++;
                // Kinds are dispatched in order: blobs, images, sounds, fonts, videos. Completion
                // cannot fire partway through, because loadingFilesLeft already counts every entry
                // of every kind before the first load starts.
                if (!(assetList.isEmpty())) {
                    this.loadBlobs(assetList, call);
                    this.loadImages(assetList, call);
                    this.loadSounds(assetList, call);
                    this.loadFonts(assetList, call);
                    this.loadVideos(assetList, call);
                }
                else {
                    // An empty list has nothing to count down, so checkComplete is called
                    // directly. It finishes the load and invokes call when loadingFilesLeft is 0.
                    this.checkComplete(assetList, call);
                }
                
            }
        }
        
        
        /// <summary>
        /// Adds a blob name to the list only once; a name already present is ignored, so two rooms
        /// naming the same file cost one load. A new name raises both loadingFilesLeft and
        /// loadingFilesCount by one, keeping the two equal until loading starts. Example: pushing
        /// "a.bin", "b.bin", "a.bin" leaves two entries with both counters at 2.
        /// </summary>
        public virtual void pushBlob(string filename, global::haxe.root.AssetList assetList) {
            unchecked {
                if ((assetList.blobs.indexOf(filename, default(global::haxe.lang.Null<int>)) < 0)) {
                    assetList.loadingFilesLeft++;
                    assetList.loadingFilesCount++;
                    global::haxe.root.Array<object> _this = assetList.blobs;
                    _this.push(((object) (filename) ));
                }
                
            }
        }
        
        
        /// <summary>
        /// Same once-only rule for images. Duplicates are detected by exact string, so differently
        /// spelled paths to one file become two entries.
        /// </summary>
        public virtual void pushImage(string filename, global::haxe.root.AssetList assetList) {
            unchecked {
                if ((assetList.images.indexOf(filename, default(global::haxe.lang.Null<int>)) < 0)) {
                    assetList.loadingFilesLeft++;
                    assetList.loadingFilesCount++;
                    global::haxe.root.Array<object> _this1 = assetList.images;
                    _this1.push(((object) (filename) ));
                }
                
            }
        }
        
        
        /// <summary>
        /// The duplicate test compares full names, so "hit.wav" and "hit.ogg" become two entries
        /// even though both reduce to the key "hit" that loadSounds checks.
        /// </summary>
        public virtual void pushSound(string filename, global::haxe.root.AssetList assetList) {
            unchecked {
                if ((assetList.sounds.indexOf(filename, default(global::haxe.lang.Null<int>)) < 0)) {
                    assetList.loadingFilesLeft++;
                    assetList.loadingFilesCount++;
                    global::haxe.root.Array<object> _this2 = assetList.sounds;
                    _this2.push(((object) (filename) ));
                }
                
            }
        }
        
        
        /// <summary>
        /// Same once-only rule for fonts, keyed by the full font file path.
        /// </summary>
        public virtual void pushFont(string filename, global::haxe.root.AssetList assetList) {
            unchecked {
                if ((assetList.fonts.indexOf(filename, default(global::haxe.lang.Null<int>)) < 0)) {
                    assetList.loadingFilesLeft++;
                    assetList.loadingFilesCount++;
                    global::haxe.root.Array<object> _this3 = assetList.fonts;
                    _this3.push(((object) (filename) ));
                }
                
            }
        }
        
        
        /// <summary>
        /// Same once-only rule for videos. As with sounds, the comparison uses full names with
        /// extensions.
        /// </summary>
        public virtual void pushVideo(string filename, global::haxe.root.AssetList assetList) {
            unchecked {
                if ((assetList.videos.indexOf(filename, default(global::haxe.lang.Null<int>)) < 0)) {
                    assetList.loadingFilesLeft++;
                    assetList.loadingFilesCount++;
                    global::haxe.root.Array<object> _this4 = assetList.videos;
                    _this4.push(((object) (filename) ));
                }
                
            }
        }
        
        
        /// <summary>
        /// Collects the files a room needs into assetList, then repeats for its parent chain, so a
        /// room also receives every asset its ancestors declare. Each record's type picks the push
        /// method, and only the first entry of its files array is used. Records of other types are
        /// skipped. Because the push methods skip duplicates, an asset shared by a room and its
        /// parent is listed once.
        /// </summary>
        public virtual void findRoomAssets(global::haxe.root.Room room, global::haxe.root.AssetList assetList) {
            unchecked {
                {
                    int _g1 = 0;
                    // room.assets is read dynamically, so its length comes through the runtime.
                    int _g = ((int) (global::haxe.lang.Runtime.getField_f(room.assets, "length", (int) (520590566), true)) );
                    while ((_g1 < _g)) {
                        int i = _g1++;
                        object asset = ((object) (room.assets[i]) );
                        // Matching is on exact lowercase strings. An unrecognised type falls out
                        // of the switch with nothing pushed.
                        string type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(asset, "type", (int) (1292432058), true));
                        switch (type) {
                            case "blob":
                            {
                                // files is cast to a typed array and element 0 is taken. Further
                                // files in the same record are not listed.
                                this.pushBlob(global::haxe.lang.Runtime.toString(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(asset, "files", (int) (10018423), true)) ))) )[0]), assetList);
                                break;
                            }
                            
                            
                            case "image":
                            {
                                this.pushImage(global::haxe.lang.Runtime.toString(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(asset, "files", (int) (10018423), true)) ))) )[0]), assetList);
                                break;
                            }
                            
                            
                            case "sound":
                            {
                                this.pushSound(global::haxe.lang.Runtime.toString(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(asset, "files", (int) (10018423), true)) ))) )[0]), assetList);
                                break;
                            }
                            
                            
                            case "font":
                            {
                                this.pushFont(global::haxe.lang.Runtime.toString(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(asset, "files", (int) (10018423), true)) ))) )[0]), assetList);
                                break;
                            }
                            
                            
                            case "video":
                            {
                                this.pushVideo(global::haxe.lang.Runtime.toString(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(asset, "files", (int) (10018423), true)) ))) )[0]), assetList);
                                break;
                            }
                            
                        }
                        
                    }
                    
                }
                
                // Recursion into the parent stops at a room whose parent is null. Room parents
                // must form a chain that ends in null for this to return.
                if ((room.parent != default(global::haxe.root.Room))) {
                    this.findRoomAssets(room.parent, assetList);
                }
                
            }
        }
        
        
        /// <summary>
        /// Lists every asset of every room in the rooms map, using the same type switch as
        /// findRoomAssets but without following parents. A parent is still covered if it is
        /// registered in rooms itself. loadAllRooms uses this to fill slot 0.
        /// </summary>
        public virtual void findAllAssets(global::haxe.root.AssetList assetList) {
            unchecked {
                // rooms.iterator() yields the Room values, not their names.
                object __temp_iterator184 = this.rooms.iterator();
                while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator184, "hasNext", (int) (407283053), default(global::haxe.root.Array)))) {
                    global::haxe.root.Room room1 = ((global::haxe.root.Room) (global::haxe.lang.Runtime.callField(__temp_iterator184, "next", (int) (1224901875), default(global::haxe.root.Array))) );
                    {
                        int _g1 = 0;
                        int _g = ((int) (global::haxe.lang.Runtime.getField_f(room1.assets, "length", (int) (520590566), true)) );
                        while ((_g1 < _g)) {
                            int i = _g1++;
                            object asset = ((object) (room1.assets[i]) );
                            // Same dispatch as findRoomAssets: the type selects the push method
                            // and files[0] is the name pushed.
                            string type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(asset, "type", (int) (1292432058), true));
                            switch (type) {
                                case "blob":
                                {
                                    this.pushBlob(global::haxe.lang.Runtime.toString(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(asset, "files", (int) (10018423), true)) ))) )[0]), assetList);
                                    break;
                                }
                                
                                
                                case "image":
                                {
                                    this.pushImage(global::haxe.lang.Runtime.toString(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(asset, "files", (int) (10018423), true)) ))) )[0]), assetList);
                                    break;
                                }
                                
                                
                                case "sound":
                                {
                                    this.pushSound(global::haxe.lang.Runtime.toString(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(asset, "files", (int) (10018423), true)) ))) )[0]), assetList);
                                    break;
                                }
                                
                                
                                case "font":
                                {
                                    this.pushFont(global::haxe.lang.Runtime.toString(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(asset, "files", (int) (10018423), true)) ))) )[0]), assetList);
                                    break;
                                }
                                
                                
                                case "video":
                                {
                                    this.pushVideo(global::haxe.lang.Runtime.toString(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(asset, "files", (int) (10018423), true)) ))) )[0]), assetList);
                                    break;
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Loads what one room needs for one player, then calls call. When preloaded is set, call
        /// runs at once with no list work. Otherwise the player's slot in assetLists is created on
        /// first use, cleared, refilled from the room named name and its parents, and passed to
        /// loadFiles.
        /// </summary>
        public virtual void loadRoom(int playerId, string name, global::haxe.lang.Function call) {
            unchecked {
                if (this.preloaded) {
                    call.__hx_invoke0_o();
                }
                else {
                    global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Loading assets in room ", name), " for player "), global::haxe.lang.Runtime.toString(playerId)), "."), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadRoom", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{445}));
                    // Cleared here and restored by checkComplete when the last outstanding load
                    // ends. Meanwhile getProgress switches from 1.0 to the computed fraction.
                    this.done = false;
                    // Slots are indexed by player id. A slot that has never been used reads as
                    // null and gets a new AssetList tagged with that id; for example, loadRoom(2,
                    // ...) on a fresh loader creates the list at index 2.
                    if ((((global::haxe.root.AssetList) (this.assetLists[playerId]) ) == default(global::haxe.root.AssetList))) {
                        global::haxe.root.AssetList tmp4 = new global::haxe.root.AssetList(((int) (playerId) ));
                        this.assetLists[playerId] = ((object) (tmp4) );
                    }
                    
                    global::haxe.root.AssetList assetList = ((global::haxe.root.AssetList) (this.assetLists[playerId]) );
                    // Clearing before filling makes the list describe only the new room, which is
                    // what lets cleanup in loadFiles drop the previous room's assets.
                    assetList.clear();
                    // The room is fetched from rooms by name, so it must have been registered
                    // through addRooms or the rooms field.
                    this.findRoomAssets(((global::haxe.root.Room) (this.rooms.get(name).value) ), assetList);
                    this.loadFiles(assetList, call);
                }
                
            }
        }
        
        
        /// <summary>
        /// Gathers the assets of every registered room into slot 0 and loads them with the same
        /// machinery as loadRoom. The caller's call is wrapped in a completion object constructed
        /// with call and this loader, and that object is what checkComplete invokes. Slot 0 is the
        /// slot loadRoom uses for player id 0, so its contents are replaced. Unlike loadRoom, this
        /// leaves done untouched.
        /// </summary>
        public virtual void loadAllRooms(global::haxe.lang.Function call) {
            unchecked {
                global::haxe.root.Loader me = this;
                // With preloaded set, the callback runs immediately and no list is built.
                if (this.preloaded) {
                    call.__hx_invoke0_o();
                }
                else {
                    if ((((global::haxe.root.AssetList) (this.assetLists[0]) ) == default(global::haxe.root.AssetList))) {
                        global::haxe.root.AssetList tmp = new global::haxe.root.AssetList(((int) (0) ));
                        this.assetLists[0] = ((object) (tmp) );
                    }
                    
                    global::haxe.root.AssetList assets = ((global::haxe.root.AssetList) (this.assetLists[0]) );
                    assets.clear();
                    this.findAllAssets(assets);
                    this.loadFiles(assets, new global::haxe.root.Loader_loadAllRooms_466__Fun(((global::haxe.lang.Function) (((global::haxe.lang.Function) (call) )) ), ((global::haxe.root.Loader) (me) )));
                }
                
            }
        }
        
        
        /// <summary>
        /// Drops an image from the images cache by name through removeImage, which unloads it
        /// first.
        /// </summary>
        public virtual void unloadedImage(string name) {
            unchecked {
                this.removeImage(this.images, name);
            }
        }
        
        
        public virtual void setSize(int width, int height) {
            unchecked {
                this.width = width;
                this.height = height;
            }
        }
        
        
        /// <summary>
        /// Copies each room from the given map into rooms under the same name. An existing name is
        /// overwritten, and rooms not in the argument remain. The source map itself is not kept.
        /// </summary>
        public virtual void addRooms(global::haxe.ds.StringMap<object> rooms) {
            unchecked {
                object __temp_iterator185 = rooms.keys();
                while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator185, "hasNext", (int) (407283053), default(global::haxe.root.Array)))) {
                    string name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(__temp_iterator185, "next", (int) (1224901875), default(global::haxe.root.Array)));
                    this.rooms.set(name, ((object) (((global::haxe.root.Room) (rooms.get(name).value) )) ));
                }
                
            }
        }
        
        
        /// <summary>
        /// Parses the cached "project.kha" blob as JSON and returns the resulting untyped
        /// structure. The blob has to be in the cache, so a load that lists it must have finished
        /// first.
        /// </summary>
        public virtual object parseProject() {
            unchecked {
                // The blob's whole content is turned into one string and given to JsonParser, and
                // parseRec returns the parsed value.
                string json = this.getBlob("project.kha").toString();
                global::haxe.format.JsonParser jsonParser = new global::haxe.format.JsonParser(((string) (json) ));
                return jsonParser.parseRec();
            }
        }
        
        
        /// <summary>
        /// Completion check for one list, run after each countdown. At zero it logs, zeroes
        /// loadingFilesCount so getProgress ignores the list, ends this load's share of
        /// roomsInProgress, sets done when no load is left, runs cleanup, and only then invokes
        /// call. Example: with two players loading, roomsInProgress is 2. The first to finish
        /// leaves 1, so done is not set and cleanup does nothing; the second brings it to 0, sets
        /// done and frees assets neither list names.
        /// </summary>
        public virtual void checkComplete(global::haxe.root.AssetList assetList, global::haxe.lang.Function call) {
            unchecked {
                if ((assetList.loadingFilesLeft == 0)) {
                    global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Loading finished for player ", global::haxe.lang.Runtime.toString(assetList.playerId)), "."), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"checkComplete", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{494}));
                    assetList.loadingFilesCount = ((int) (0) );
                    this.roomsInProgress--;
                    if ((this.roomsInProgress == 0)) {
                        this.done = true;
                    }
                    
                    // cleanup runs before the callback so assets dropped by the new rooms are
                    // released before the caller proceeds. It returns at once while other loads
                    // are outstanding.
                    this.cleanup();
                    // call fires only from this branch. The other branches only log, so a list
                    // whose count never returns to zero never calls back.
                    call.__hx_invoke0_o();
                }
                else {
                    // A negative count means more countdowns than entries pushed. It is only
                    // logged, and no state changes.
                    if ((assetList.loadingFilesLeft < 0)) {
                        global::haxe.Log.trace.__hx_invoke2_o(0.0, "Weird loading error, please restart the internet.", 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"checkComplete", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{502}));
                    }
                    else {
                        // Still waiting: logs the remaining count for this player.
                        global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Files to load for player ", global::haxe.lang.Runtime.toString(assetList.playerId)), ": "), global::haxe.lang.Runtime.toString(assetList.loadingFilesLeft)), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"checkComplete", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{505}));
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Counts one entry as finished without loading anything, for entries that are already
        /// cached. Example: a list of 3 cached entries goes 3, 2, 1, 0, and the third call
        /// completes the load and invokes call.
        /// </summary>
        public virtual void loadDummyFile(global::haxe.root.AssetList assetList, global::haxe.lang.Function call) {
            unchecked {
                assetList.loadingFilesLeft--;
                this.checkComplete(assetList, call);
            }
        }
        
        
        /// <summary>
        /// Forwards to kha.Assets.loadImageFromPath with false as the second argument. Kha invokes
        /// done when loading finishes.
        /// </summary>
        public virtual void loadImage(string filename, global::haxe.lang.Function done) {
            unchecked {
                global::kha.Assets.loadImageFromPath(filename, false, done);
            }
        }
        
        
        /// <summary>
        /// Forwards to kha.Assets.loadBlobFromPath with the given file path and completion
        /// function.
        /// </summary>
        public virtual void loadBlob(string filename, global::haxe.lang.Function done) {
            unchecked {
                global::kha.Assets.loadBlobFromPath(filename, done);
            }
        }
        
        
        /// <summary>
        /// Receives the full file name with extension, as loadSounds passes it.
        /// </summary>
        public virtual void loadSound(string filename, global::haxe.lang.Function done) {
            unchecked {
                global::kha.Assets.loadSoundFromPath(filename, done);
            }
        }
        
        
        /// <summary>
        /// Loads through the same Kha sound call as loadSound. Nothing in this class separates
        /// music from other sounds.
        /// </summary>
        public virtual void loadMusic(string filename, global::haxe.lang.Function done) {
            unchecked {
                global::kha.Assets.loadSoundFromPath(filename, done);
            }
        }
        
        
        /// <summary>
        /// Loads a font file by path through Kha. loadFont does not call this; it only reads what
        /// the fonts cache already holds.
        /// </summary>
        public virtual void loadFontForReal(string filename, global::haxe.lang.Function done) {
            unchecked {
                global::kha.Assets.loadFontFromPath(filename, done);
            }
        }
        
        
        /// <summary>
        /// Receives the full video file name, extension included, from loadVideos.
        /// </summary>
        public virtual void loadVideo(string filename, global::haxe.lang.Function done) {
            unchecked {
                global::kha.Assets.loadVideoFromPath(filename, done);
            }
        }
        
        
        /// <summary>
        /// Returns a cached haxe.root.Font for a family, style and size, built from an already
        /// loaded kha.Font. The file name is "Fonts/" + name + "-" + a style suffix + ".ttf", with
        /// Regular, BoldItalic, Bold or Italic chosen from the two style flags. Example: name
        /// "Title" with bold only gives "Fonts/Title-Bold.ttf". The cache key appends "#" and the
        /// size's string form, so each size gets its own wrapper.
        /// </summary>
        public virtual global::haxe.root.Font loadFont(string name, global::kha.FontStyle style, double size) {
            unchecked {
                string filename = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Fonts/", name), "-");
                // Both flags false is tested first and both true second, so the single-flag
                // branches below are reached only when exactly one flag is set.
                if ((!(style.getBold()) && !(style.getItalic()))) {
                    filename = filename + ((string) ("Regular") );
                }
                else if ((style.getBold() && style.getItalic())) {
                    filename = filename + ((string) ("BoldItalic") );
                }
                else if (style.getBold()) {
                    filename = filename + ((string) ("Bold") );
                }
                else if (style.getItalic()) {
                    filename = filename + ((string) ("Italic") );
                }
                
                filename = filename + ((string) (".ttf") );
                // The key uses size as given, while the Font below receives it truncated to int.
                // So 12.0 and 12.5 make two cache entries that both hold a size-12 font.
                string key = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(filename, "#"), global::haxe.lang.Runtime.toString(size));
                if (this.storyTecFonts.exists(key)) {
                    return ((global::haxe.root.Font) (this.storyTecFonts.get(key).value) );
                }
                
                // getFont only reads the fonts cache, so this method starts no file load.
                global::kha.Font font = this.getFont(filename);
                // A missing font is logged and null is returned without caching, so a later call
                // tries again once the font is in the cache.
                if ((font == default(global::kha.Font))) {
                    global::haxe.Log.trace.__hx_invoke2_o(0.0, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Could not get font ", filename), "."), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadFont", "Loader", "Loader.hx"}, new int[]{1981972957}, new double[]{552}));
                    return default(global::haxe.root.Font);
                }
                
                // The (int) cast truncates toward zero; for example, 14.9 becomes 14.
                global::haxe.root.Font font1 = new global::haxe.root.Font(((global::kha.Font) (font) ), ((string) (name) ), style, ((int) (size) ));
                this.storyTecFonts.set(key, ((object) (font1) ));
                return font1;
            }
        }
        
        
        public virtual void loadURL(string url) {
            unchecked {
            }
        }
        
        
        public virtual void setNormalCursor() {
            unchecked {
            }
        }
        
        
        public virtual void setHandCursor() {
            unchecked {
            }
        }
        
        
        public virtual void setCursorBusy(bool busy) {
            unchecked {
            }
        }
        
        
        /// <summary>
        /// Keyboard.get is called with no index for the default keyboard, once for the null test
        /// and once for the call. When it returns null, nothing happens.
        /// </summary>
        public virtual void showKeyboard() {
            unchecked {
                if ((global::kha.input.Keyboard.get(default(global::haxe.lang.Null<int>)) != default(global::kha.input.Keyboard))) {
                    global::kha.input.Keyboard.get(default(global::haxe.lang.Null<int>)).show();
                }
                
            }
        }
        
        
        /// <summary>
        /// Same null-guarded lookup as showKeyboard, ending in hide.
        /// </summary>
        public virtual void hideKeyboard() {
            unchecked {
                if ((global::kha.input.Keyboard.get(default(global::haxe.lang.Null<int>)) != default(global::kha.input.Keyboard))) {
                    global::kha.input.Keyboard.get(default(global::haxe.lang.Null<int>)).hide();
                }
                
            }
        }
        
        
        /// <summary>
        /// Numeric reflection setter used by the haxe runtime. The hash selects one of the int
        /// fields height, width or roomsInProgress, and the double is cast to int, truncating
        /// toward zero, so 3.7 stores 3. Any other hash goes to the base class. The double passed
        /// in is returned, not the stored int.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 38537191:
                    {
                        this.height = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1247983110:
                    {
                        this.width = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 988451018:
                    {
                        // Writing roomsInProgress this way bypasses loadFiles and checkComplete,
                        // so it changes whether cleanup runs and when done is set.
                        this.roomsInProgress = ((int) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Untyped reflection setter covering all sixteen fields. It converts primitives with the
        /// runtime helpers and casts arrays and maps, and unknown hashes go to the base class.
        /// value is returned unchanged. Replacing a cache map here swaps the whole cache; assets in
        /// the previous map are not unloaded and can no longer be reached through this loader.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 38537191:
                    {
                        this.height = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1247983110:
                    {
                        this.width = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 41673832:
                    {
                        // Setting preloaded to true makes loadRoom and loadAllRooms invoke their
                        // callback at once without touching any list.
                        this.preloaded = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 1114501250:
                    {
                        this.done = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 2124404310:
                    {
                        this.basePath = global::haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    case 568571461:
                    {
                        // The value must be a haxe Array. It is cast to the object-element form
                        // that loadRoom, getProgress and the requires methods index.
                        this.assetLists = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 988451018:
                    {
                        // toInt converts the dynamic value, so a boxed double or int both work.
                        this.roomsInProgress = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1835100664:
                    {
                        this.rooms = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                        return value;
                    }
                    
                    
                    case 1275283587:
                    {
                        this.assets = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                        return value;
                    }
                    
                    
                    case 797162919:
                    {
                        this.storyTecFonts = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                        return value;
                    }
                    
                    
                    case 76658628:
                    {
                        this.fonts = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                        return value;
                    }
                    
                    
                    case 1602650542:
                    {
                        this.shaders = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                        return value;
                    }
                    
                    
                    case 1704318872:
                    {
                        this.videos = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                        return value;
                    }
                    
                    
                    case 841918660:
                    {
                        this.sounds = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                        return value;
                    }
                    
                    
                    case 2123518136:
                    {
                        this.images = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                        return value;
                    }
                    
                    
                    case 888960118:
                    {
                        this.blobs = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Reflection getter. A method's hash yields a new Closure bound to this, with a fresh one
        /// for every lookup. A field's hash yields the field's current value, and anything else
        /// goes to the base class. Each Closure carries the method's name and hash alongside this.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 690962313:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "hideKeyboard", ((int) (690962313) ))) );
                    }
                    
                    
                    case 330764996:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "showKeyboard", ((int) (330764996) ))) );
                    }
                    
                    
                    case 1048129905:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "setCursorBusy", ((int) (1048129905) ))) );
                    }
                    
                    
                    case 1925065191:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "setHandCursor", ((int) (1925065191) ))) );
                    }
                    
                    
                    case 1543692063:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "setNormalCursor", ((int) (1543692063) ))) );
                    }
                    
                    
                    case 149129449:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadURL", ((int) (149129449) ))) );
                    }
                    
                    
                    case 878718741:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadFont", ((int) (878718741) ))) );
                    }
                    
                    
                    case 1379098741:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadVideo", ((int) (1379098741) ))) );
                    }
                    
                    
                    case 643902578:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadFontForReal", ((int) (643902578) ))) );
                    }
                    
                    
                    case 730995871:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadMusic", ((int) (730995871) ))) );
                    }
                    
                    
                    case 470014153:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadSound", ((int) (470014153) ))) );
                    }
                    
                    
                    case 834211491:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadBlob", ((int) (834211491) ))) );
                    }
                    
                    
                    case 1486908245:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadImage", ((int) (1486908245) ))) );
                    }
                    
                    
                    case 811339198:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadDummyFile", ((int) (811339198) ))) );
                    }
                    
                    
                    case 1747082657:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "checkComplete", ((int) (1747082657) ))) );
                    }
                    
                    
                    case 1338336998:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "parseProject", ((int) (1338336998) ))) );
                    }
                    
                    
                    case 1723764759:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "addRooms", ((int) (1723764759) ))) );
                    }
                    
                    
                    case 299360643:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "setSize", ((int) (299360643) ))) );
                    }
                    
                    
                    case 1489341277:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "unloadedImage", ((int) (1489341277) ))) );
                    }
                    
                    
                    case 531502429:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadAllRooms", ((int) (531502429) ))) );
                    }
                    
                    
                    case 1011793761:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadRoom", ((int) (1011793761) ))) );
                    }
                    
                    
                    case 2065204491:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "findAllAssets", ((int) (2065204491) ))) );
                    }
                    
                    
                    case 1422354071:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "findRoomAssets", ((int) (1422354071) ))) );
                    }
                    
                    
                    case 2065136705:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "pushVideo", ((int) (2065136705) ))) );
                    }
                    
                    
                    case 313626825:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "pushFont", ((int) (313626825) ))) );
                    }
                    
                    
                    case 1156052117:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "pushSound", ((int) (1156052117) ))) );
                    }
                    
                    
                    case 25462561:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "pushImage", ((int) (25462561) ))) );
                    }
                    
                    
                    case 269119575:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "pushBlob", ((int) (269119575) ))) );
                    }
                    
                    
                    case 466627185:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadFiles", ((int) (466627185) ))) );
                    }
                    
                    
                    case 448857694:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadVideos", ((int) (448857694) ))) );
                    }
                    
                    
                    case 533267390:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadFonts", ((int) (533267390) ))) );
                    }
                    
                    
                    case 1733941130:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadSounds", ((int) (1733941130) ))) );
                    }
                    
                    
                    case 868056958:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadImages", ((int) (868056958) ))) );
                    }
                    
                    
                    case 1345568880:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "loadBlobs", ((int) (1345568880) ))) );
                    }
                    
                    
                    case 725748772:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "cleanup", ((int) (725748772) ))) );
                    }
                    
                    
                    case 1864041517:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "requiresVideo", ((int) (1864041517) ))) );
                    }
                    
                    
                    case 707553885:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "requiresFont", ((int) (707553885) ))) );
                    }
                    
                    
                    case 954956929:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "requiresSound", ((int) (954956929) ))) );
                    }
                    
                    
                    case 1971851021:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "requiresImage", ((int) (1971851021) ))) );
                    }
                    
                    
                    case 663046635:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "requiresBlob", ((int) (663046635) ))) );
                    }
                    
                    
                    case 892334487:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "removeVideo", ((int) (892334487) ))) );
                    }
                    
                    
                    case 2130733547:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "removeSound", ((int) (2130733547) ))) );
                    }
                    
                    
                    case 1088395315:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "removeFont", ((int) (1088395315) ))) );
                    }
                    
                    
                    case 1043888065:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "removeBlob", ((int) (1043888065) ))) );
                    }
                    
                    
                    case 1000143991:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "removeImage", ((int) (1000143991) ))) );
                    }
                    
                    
                    case 572420952:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "isVideoAvailable", ((int) (572420952) ))) );
                    }
                    
                    
                    case 1700151883:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getAvailableVideos", ((int) (1700151883) ))) );
                    }
                    
                    
                    case 518934660:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "isSoundAvailable", ((int) (518934660) ))) );
                    }
                    
                    
                    case 837751671:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getAvailableSounds", ((int) (837751671) ))) );
                    }
                    
                    
                    case 266931320:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "isImageAvailable", ((int) (266931320) ))) );
                    }
                    
                    
                    case 2119351147:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getAvailableImages", ((int) (2119351147) ))) );
                    }
                    
                    
                    case 1572614754:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "isBlobAvailable", ((int) (1572614754) ))) );
                    }
                    
                    
                    case 1225990435:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getAvailableBlobs", ((int) (1225990435) ))) );
                    }
                    
                    
                    case 427247707:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getShader", ((int) (427247707) ))) );
                    }
                    
                    
                    case 382936069:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getVideo", ((int) (382936069) ))) );
                    }
                    
                    
                    case 1621335129:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getSound", ((int) (1621335129) ))) );
                    }
                    
                    
                    case 490745573:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getImage", ((int) (490745573) ))) );
                    }
                    
                    
                    case 373493125:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getFont", ((int) (373493125) ))) );
                    }
                    
                    
                    case 328985875:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getBlob", ((int) (328985875) ))) );
                    }
                    
                    
                    case 740211299:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getProgress", ((int) (740211299) ))) );
                    }
                    
                    
                    // Primitive fields come back boxed as objects here. __hx_getField_f returns
                    // the numeric ones unboxed as double.
                    case 38537191:
                    {
                        return this.height;
                    }
                    
                    
                    case 1247983110:
                    {
                        return this.width;
                    }
                    
                    
                    case 41673832:
                    {
                        return this.preloaded;
                    }
                    
                    
                    case 1114501250:
                    {
                        return this.done;
                    }
                    
                    
                    case 2124404310:
                    {
                        return this.basePath;
                    }
                    
                    
                    case 568571461:
                    {
                        return this.assetLists;
                    }
                    
                    
                    case 988451018:
                    {
                        return this.roomsInProgress;
                    }
                    
                    
                    case 1835100664:
                    {
                        return this.rooms;
                    }
                    
                    
                    case 1275283587:
                    {
                        return this.assets;
                    }
                    
                    
                    case 797162919:
                    {
                        return this.storyTecFonts;
                    }
                    
                    
                    case 76658628:
                    {
                        return this.fonts;
                    }
                    
                    
                    case 1602650542:
                    {
                        return this.shaders;
                    }
                    
                    
                    case 1704318872:
                    {
                        return this.videos;
                    }
                    
                    
                    case 841918660:
                    {
                        return this.sounds;
                    }
                    
                    
                    case 2123518136:
                    {
                        return this.images;
                    }
                    
                    
                    case 888960118:
                    {
                        return this.blobs;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Numeric getter for the three int fields, widened to double. Every other hash, including
        /// the bool fields, goes to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 38537191:
                    {
                        return ((double) (this.height) );
                    }
                    
                    
                    case 1247983110:
                    {
                        return ((double) (this.width) );
                    }
                    
                    
                    case 988451018:
                    {
                        return ((double) (this.roomsInProgress) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 690962313:
                    {
                        this.hideKeyboard();
                        break;
                    }
                    
                    
                    case 330764996:
                    {
                        this.showKeyboard();
                        break;
                    }
                    
                    
                    case 1048129905:
                    {
                        this.setCursorBusy(global::haxe.lang.Runtime.toBool(dynargs[0]));
                        break;
                    }
                    
                    
                    case 1925065191:
                    {
                        this.setHandCursor();
                        break;
                    }
                    
                    
                    case 1543692063:
                    {
                        this.setNormalCursor();
                        break;
                    }
                    
                    
                    case 149129449:
                    {
                        this.loadURL(global::haxe.lang.Runtime.toString(dynargs[0]));
                        break;
                    }
                    
                    
                    case 878718741:
                    {
                        return ((global::haxe.root.Font) (this.loadFont(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((global::kha.FontStyle) (dynargs[1]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ))) );
                    }
                    
                    
                    case 1379098741:
                    {
                        this.loadVideo(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 643902578:
                    {
                        this.loadFontForReal(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 730995871:
                    {
                        this.loadMusic(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 470014153:
                    {
                        this.loadSound(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 834211491:
                    {
                        this.loadBlob(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 1486908245:
                    {
                        this.loadImage(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 811339198:
                    {
                        this.loadDummyFile(((global::haxe.root.AssetList) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 1747082657:
                    {
                        this.checkComplete(((global::haxe.root.AssetList) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 1338336998:
                    {
                        return this.parseProject();
                    }
                    
                    
                    case 1723764759:
                    {
                        // The first argument must be a haxe StringMap. It is cast to the
                        // object-valued form addRooms iterates.
                        this.addRooms(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 299360643:
                    {
                        this.setSize(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
                        break;
                    }
                    
                    
                    case 1489341277:
                    {
                        this.unloadedImage(global::haxe.lang.Runtime.toString(dynargs[0]));
                        break;
                    }
                    
                    
                    case 531502429:
                    {
                        this.loadAllRooms(((global::haxe.lang.Function) (dynargs[0]) ));
                        break;
                    }
                    
                    
                    case 1011793761:
                    {
                        // Converted in loadRoom's parameter order: player id as int, room name as
                        // string, then the callback.
                        this.loadRoom(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::haxe.lang.Function) (dynargs[2]) ));
                        break;
                    }
                    
                    
                    case 2065204491:
                    {
                        this.findAllAssets(((global::haxe.root.AssetList) (dynargs[0]) ));
                        break;
                    }
                    
                    
                    case 1422354071:
                    {
                        this.findRoomAssets(((global::haxe.root.Room) (dynargs[0]) ), ((global::haxe.root.AssetList) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 2065136705:
                    {
                        this.pushVideo(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.root.AssetList) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 313626825:
                    {
                        this.pushFont(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.root.AssetList) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 1156052117:
                    {
                        this.pushSound(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.root.AssetList) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 25462561:
                    {
                        this.pushImage(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.root.AssetList) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 269119575:
                    {
                        this.pushBlob(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.root.AssetList) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 466627185:
                    {
                        this.loadFiles(((global::haxe.root.AssetList) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 448857694:
                    {
                        this.loadVideos(((global::haxe.root.AssetList) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 533267390:
                    {
                        this.loadFonts(((global::haxe.root.AssetList) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 1733941130:
                    {
                        this.loadSounds(((global::haxe.root.AssetList) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 868056958:
                    {
                        this.loadImages(((global::haxe.root.AssetList) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 1345568880:
                    {
                        this.loadBlobs(((global::haxe.root.AssetList) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    
                    case 725748772:
                    {
                        this.cleanup();
                        break;
                    }
                    
                    
                    case 1864041517:
                    {
                        return this.requiresVideo(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 707553885:
                    {
                        return this.requiresFont(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 954956929:
                    {
                        return this.requiresSound(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 1971851021:
                    {
                        return this.requiresImage(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 663046635:
                    {
                        return this.requiresBlob(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 892334487:
                    {
                        this.removeVideo(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                        break;
                    }
                    
                    
                    case 2130733547:
                    {
                        this.removeSound(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                        break;
                    }
                    
                    
                    case 1088395315:
                    {
                        this.removeFont(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                        break;
                    }
                    
                    
                    case 1043888065:
                    {
                        this.removeBlob(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                        break;
                    }
                    
                    
                    case 1000143991:
                    {
                        this.removeImage(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                        break;
                    }
                    
                    
                    case 572420952:
                    {
                        return this.isVideoAvailable(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 1700151883:
                    {
                        return this.getAvailableVideos();
                    }
                    
                    
                    case 518934660:
                    {
                        return this.isSoundAvailable(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 837751671:
                    {
                        return this.getAvailableSounds();
                    }
                    
                    
                    case 266931320:
                    {
                        return this.isImageAvailable(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 2119351147:
                    {
                        return this.getAvailableImages();
                    }
                    
                    
                    case 1572614754:
                    {
                        return this.isBlobAvailable(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 1225990435:
                    {
                        return this.getAvailableBlobs();
                    }
                    
                    
                    case 427247707:
                    {
                        return this.getShader(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 382936069:
                    {
                        return this.getVideo(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 1621335129:
                    {
                        return this.getSound(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 490745573:
                    {
                        return this.getImage(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 373493125:
                    {
                        return this.getFont(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 328985875:
                    {
                        return this.getBlob(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 740211299:
                    {
                        return this.getProgress();
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
                // Reached only by the void cases after break, so the dynamic caller receives null
                // for them.
                return null;
            }
        }
        
        
        /// <summary>
        /// Appends the names of all sixteen instance fields, the same set the reflection setters
        /// handle, then lets the base class add its own. Methods are not listed.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                baseArr.push("height");
                baseArr.push("width");
                baseArr.push("preloaded");
                baseArr.push("done");
                baseArr.push("basePath");
                baseArr.push("assetLists");
                baseArr.push("roomsInProgress");
                baseArr.push("rooms");
                baseArr.push("assets");
                baseArr.push("storyTecFonts");
                baseArr.push("fonts");
                baseArr.push("shaders");
                baseArr.push("videos");
                baseArr.push("sounds");
                baseArr.push("images");
                baseArr.push("blobs");
                base.__hx_getFields(baseArr);
            }
        }
        
        
        /// <summary>
        /// Set by __hx_ctor__Loader on each full construction, so it refers to the last fully
        /// constructed loader. Instances made with the EmptyObject constructor never appear here.
        /// </summary>
        public static global::haxe.root.Loader the;
        
        /// <summary>
        /// Blob cache keyed by exact file name. loadBlobs checks it before loading, and cleanup and
        /// removeBlob take entries out.
        /// </summary>
        public global::haxe.ds.StringMap<object> blobs;
        
        /// <summary>
        /// Image cache keyed by the full listed file name. getImage reads it, and cleanup,
        /// removeImage and unloadedImage take entries out.
        /// </summary>
        public global::haxe.ds.StringMap<object> images;
        
        /// <summary>
        /// Sound cache. loadSounds tests it with extension-less names, and requiresSound strips
        /// list entries to match.
        /// </summary>
        public global::haxe.ds.StringMap<object> sounds;
        
        /// <summary>
        /// Video cache, checked with extension-less names like sounds.
        /// </summary>
        public global::haxe.ds.StringMap<object> videos;
        
        /// <summary>
        /// Shader blobs read by getShader. cleanup leaves this map alone.
        /// </summary>
        public global::haxe.ds.StringMap<object> shaders;
        
        /// <summary>
        /// kha.Font objects keyed by font file path. loadFonts checks it, and loadFont builds
        /// wrappers from it.
        /// </summary>
        public global::haxe.ds.StringMap<object> fonts;
        
        /// <summary>
        /// haxe.root.Font wrappers built by loadFont, keyed by file path plus "#" plus size.
        /// cleanup never clears this map.
        /// </summary>
        public global::haxe.ds.StringMap<object> storyTecFonts;
        
        /// <summary>
        /// Created empty at construction and exposed through the reflection members.
        /// </summary>
        public global::haxe.ds.StringMap<object> assets;
        
        /// <summary>
        /// Room objects by name, filled by addRooms. loadRoom resolves names here, and
        /// findAllAssets walks its values.
        /// </summary>
        public global::haxe.ds.StringMap<object> rooms;
        
        /// <summary>
        /// Number of loadFiles calls whose lists have not reached zero: loadFiles adds one and
        /// checkComplete subtracts one. While it is nonzero cleanup does nothing, and done is set
        /// back to true only when it returns to 0.
        /// </summary>
        public int roomsInProgress;
        
        /// <summary>
        /// One AssetList per player id, with slot 0 doubling as the loadAllRooms list. getProgress
        /// sums their counters, and the requires methods search all of them.
        /// </summary>
        public global::haxe.root.Array<object> assetLists;
        
        public string basePath;
        
        /// <summary>
        /// True from construction. loadRoom clears it, and checkComplete sets it again once
        /// roomsInProgress is 0. getProgress returns 1.0 whenever it is true.
        /// </summary>
        public bool done;
        
        /// <summary>
        /// When true, loadRoom and loadAllRooms skip all list and cache work and call back
        /// immediately. Construction makes it false.
        /// </summary>
        public bool preloaded;
        
        /// <summary>
        /// Set to 640 at construction, together with height at 480, and changed through setSize or
        /// the reflection setters.
        /// </summary>
        public int width;
        
        public int height;
    }
}
