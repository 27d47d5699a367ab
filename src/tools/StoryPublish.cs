/*
 * Wraps a JSON-over-HTTP key/value bucket service. put and post serialize an object with
 * JsonPrinter, send it to a fixed host under the CloudStorage/ path, and pass the reply to the
 * caller through a wrapper function object. The bucket helpers build paths such as
 * bucket/<id>/create, /read, /update or /delete on top of those two calls. Images are sent as
 * "width;height;base64" strings of raw 32-bit pixels, while getImageValue expects a base64 PNG
 * back and rebuilds a kha Image from it. Results arrive only through callbacks, with the status
 * code first and the payload second, and each wrapper holds only the callback it forwards to.
 */
namespace tools {
	public class MelsaTraCloudStorage : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Haxe runtime constructor that skips initialization; __hx_createEmpty uses it for
		/// reflection-style creation.
		/// </summary>
		public MelsaTraCloudStorage(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Normal constructor; it delegates to the static initializer, which has nothing to set
		/// because the class keeps no instance state.
		/// </summary>
		public MelsaTraCloudStorage() {
			global::tools.MelsaTraCloudStorage.__hx_ctor_tools_MelsaTraCloudStorage(this);
		}
		
		
		public static   void __hx_ctor_tools_MelsaTraCloudStorage(global::tools.MelsaTraCloudStorage __temp_me525) {
		}
		
		
		/// <summary>
		/// Serializes object to JSON and sends it as a PUT with content type application/json,
		/// using the fixed port and secure set to false. The path is appended to CloudStorage/, so
		/// put("bucket", ...) targets CloudStorage/bucket. The reply's three values go through the
		/// put wrapper, which calls callback(statusCode, data).
		/// </summary>
		public static   void put(string path, object @object, global::haxe.lang.Function callback) {
			global::kha.network.Http.request("cloud-storage.example", (("CloudStorage/") + ((string) (path) )), global::haxe.format.JsonPrinter.print(@object, default(global::haxe.lang.Null<global::haxe.lang.Function>), default(global::haxe.lang.Null<global::haxe.lang.Function>)), ((int) (8182) ), false, global::kha.network.HttpMethod.Put, "application/json", ((global::haxe.lang.Function) (new global::tools.MelsaTraCloudStorage_put_16__Fun(((global::haxe.lang.Function) (callback) ))) ));
		}
		
		
		/// <summary>
		/// Sends the same request as put but with the POST method. The read and delete helpers use
		/// it, and its wrapper forwards the same (statusCode, data) pair.
		/// </summary>
		public static   void post(string path, object @object, global::haxe.lang.Function callback) {
			global::kha.network.Http.request("cloud-storage.example", (("CloudStorage/") + ((string) (path) )), global::haxe.format.JsonPrinter.print(@object, default(global::haxe.lang.Null<global::haxe.lang.Function>), default(global::haxe.lang.Null<global::haxe.lang.Function>)), ((int) (8182) ), false, global::kha.network.HttpMethod.Post, "application/json", ((global::haxe.lang.Function) (new global::tools.MelsaTraCloudStorage_post_23__Fun(((global::haxe.lang.Function) (callback) ))) ));
		}
		
		
		/// <summary>
		/// Creates a bucket by putting a two-field object whose values are bucketId and the fixed
		/// type string "SemiStructured". The callback receives the raw reply text.
		/// </summary>
		public static   void createBucket(string bucketId, global::haxe.lang.Function callback) {
			global::tools.MelsaTraCloudStorage.put("bucket", new global::haxe.lang.DynamicObject(new int[]{1525584613, 1765441604}, new object[]{bucketId, "SemiStructured"}, new int[]{}, new double[]{}), callback);
		}
		
		
		/// <summary>
		/// Stores value as given, without wrapping it, through a PUT to
		/// bucket/&lt;bucketId&gt;/create.
		/// </summary>
		public static   void createValue(string bucketId, object value, global::haxe.lang.Function callback) {
			global::tools.MelsaTraCloudStorage.put((("bucket/") + ((string) (bucketId) )) + "/create", value, callback);
		}
		
		
		/// <summary>
		/// Posts a one-field object holding keyValue to bucket/&lt;bucketId&gt;/delete.
		/// </summary>
		public static   void deleteValue(string bucketId, string key, string keyValue, global::haxe.lang.Function callback) {
			global::tools.MelsaTraCloudStorage.post((("bucket/") + ((string) (bucketId) )) + "/delete", new global::haxe.lang.DynamicObject(new int[]{5343647}, new object[]{keyValue}, new int[]{}, new double[]{}), callback);
		}
		
		
		/// <summary>
		/// Writes an integer entry into the bucket named by username. The object holds key, a
		/// description "It's a &lt;key&gt;" (for key "score" that is "It's a score"), and value
		/// converted to a double. The number goes in the field with hash 834174833, which
		/// getIntValue's wrapper reads under the name "value".
		/// </summary>
		public static   void setIntValue(string username, string key, int value, global::haxe.lang.Function callback) {
			global::tools.MelsaTraCloudStorage.put((("bucket/") + ((string) (username) )) + "/create", new global::haxe.lang.DynamicObject(new int[]{5343647, 1595738364}, new object[]{key, (("It's a ") + ((string) (key) ))}, new int[]{834174833}, new double[]{((double) (value) )}), callback);
		}
		
		
		/// <summary>
		/// Posts key unchanged as the read query to bucket/&lt;bucketId&gt;/read, and wraps
		/// callback so that a getValue wrapper shapes the reply.
		/// </summary>
		public static   void getValue(string bucketId, object key, global::haxe.lang.Function callback) {
			global::tools.MelsaTraCloudStorage.post((("bucket/") + ((string) (bucketId) )) + "/read", key, ((global::haxe.lang.Function) (new global::tools.MelsaTraCloudStorage_getValue_66__Fun(((global::haxe.lang.Function) (callback) ))) ));
		}
		
		
		/// <summary>
		/// Reads an integer by posting a one-field object holding key to
		/// bucket/&lt;username&gt;/read. The wrapper parses the reply and calls
		/// callback(statusCode, parsed int).
		/// </summary>
		public static   void getIntValue(string username, string key, global::haxe.lang.Function callback) {
			global::tools.MelsaTraCloudStorage.post((("bucket/") + ((string) (username) )) + "/read", new global::haxe.lang.DynamicObject(new int[]{5343647}, new object[]{key}, new int[]{}, new double[]{}), ((global::haxe.lang.Function) (new global::tools.MelsaTraCloudStorage_getIntValue_82__Fun(((global::haxe.lang.Function) (callback) ))) ));
		}
		
		
		public static   void setImageValue(string username, string key, global::kha.Image image, global::haxe.lang.Function callback) {
			// Each pixel takes four bytes, so the buffer is width*height*4 long. A zero-width or
			// zero-height image gives an empty buffer, and the loops then do nothing.
			global::haxe.io.Bytes bytesData = global::haxe.io.Bytes.alloc(((int) (((((int) (image.get_width() )) * ((int) (image.get_height() )) )) * ((int) (4) ))) );
			{
				int _g1 = 0;
				int _g = image.get_height();
				while (( _g1 < _g )) {
					int y = _g1++;
					{
						int _g3 = 0;
						int _g2 = image.get_width();
						while (( _g3 < _g2 )) {
							int x = _g3++;
							// Row-major byte offset (y*width + x)*4. For width 3, pixel (1,2)
							// lands at 4 + 24 = 28.
							int index = ((( x * 4 )) + ((( y * ((int) (image.get_width()) ) )) * 4));
							int a = image.at(x, y);
							// Stores the 32-bit value from image.at lowest byte first, so
							// 0xAABBCCDD becomes DD, CC, BB, AA at index..index+3.
							bytesData.b[(int) (index)] = ((byte) (a) );
							bytesData.b[(int) (( index + 1 ))] = ((byte) ((a >> 8)) );
							bytesData.b[(int) (( index + 2 ))] = ((byte) ((a >> 16)) );
							bytesData.b[(int) (( index + 3 ))] = ((byte) ((a >> 24)) );
						}
					}
				}
			}
			// Builds the string "width;height;base64", so a reader can recover the size before
			// decoding. For example, a 2x1 image gives "2;1;" followed by the base64 of 8 bytes.
			string imageString = (((((global::haxe.lang.Runtime.toString(image.get_width()) + ";") + global::haxe.lang.Runtime.toString(image.get_height())) + ";") + ((string) (global::haxe.crypto.Base64.encode(bytesData, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) )))) ));
			// Puts key, the image string and the description "It's a <key> image" to
			// bucket/<username>/create.
			global::tools.MelsaTraCloudStorage.put((("bucket/") + ((string) (username) )) + "/create", new global::haxe.lang.DynamicObject(new int[]{5343647, 834174833, 1595738364}, new object[]{key, imageString, (("It's a ") + ((string) (key) )) + " image"}, new int[]{}, new double[]{}), callback);
		}
		
		
		public static   void updateImageValue(string username, string key, global::kha.Image image, global::haxe.lang.Function callback) {
			// Builds the pixel bytes and the width;height;base64 string exactly as setImageValue
			// does, so any change to that encoding has to be made in both methods.
			global::haxe.io.Bytes bytesData = global::haxe.io.Bytes.alloc(((int) (((((int) (image.get_width() )) * ((int) (image.get_height() )) )) * ((int) (4) ))) );
			{
				int _g1 = 0;
				int _g = image.get_height();
				while (( _g1 < _g )) {
					int y = _g1++;
					{
						int _g3 = 0;
						int _g2 = image.get_width();
						while (( _g3 < _g2 )) {
							int x = _g3++;
							int index = ((( x * 4 )) + ((( y * ((int) (image.get_width()) ) )) * 4));
							int a = image.at(x, y);
							bytesData.b[(int) (index)] = ((byte) (a) );
							bytesData.b[(int) (( index + 1 ))] = ((byte) ((a >> 8)) );
							bytesData.b[(int) (( index + 2 ))] = ((byte) ((a >> 16)) );
							bytesData.b[(int) (( index + 3 ))] = ((byte) ((a >> 24)) );
						}
					}
				}
			}
			string imageString = (((((global::haxe.lang.Runtime.toString(image.get_width()) + ";") + global::haxe.lang.Runtime.toString(image.get_height())) + ";") + ((string) (global::haxe.crypto.Base64.encode(bytesData, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) )))) ));
			// Sends an object to bucket/<username>/update that contains two nested objects: one
			// carries key and the new image string, and the other carries only key.
			global::tools.MelsaTraCloudStorage.put((("bucket/") + ((string) (username) )) + "/update", new global::haxe.lang.DynamicObject(new int[]{356482751, 1575652104}, new object[]{new global::haxe.lang.DynamicObject(new int[]{5343647, 834174833}, new object[]{key, imageString}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{5343647}, new object[]{key}, new int[]{}, new double[]{})}, new int[]{}, new double[]{}), callback);
		}
		
		
		/// <summary>
		/// Reads an image by posting a one-field object holding hash to bucket/&lt;userId&gt;/read.
		/// The wrapper decodes the reply into a kha Image and then calls callback(statusCode,
		/// image).
		/// </summary>
		public static   void getImageValue(string userId, string hash, global::haxe.lang.Function callback) {
			global::haxe.Log.trace.__hx_invoke2_o(default(double), "Getting image.", default(double), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getImageValue", "tools.MelsaTraCloudStorage", "MelsaTraCloudStorage.hx"}, new int[]{1981972957}, new double[]{((double) (128) )}));
			global::tools.MelsaTraCloudStorage.post((("bucket/") + ((string) (userId) )) + "/read", new global::haxe.lang.DynamicObject(new int[]{1891213938}, new object[]{hash}, new int[]{}, new double[]{}), ((global::haxe.lang.Function) (new global::tools.MelsaTraCloudStorage_getImageValue_133__Fun(((global::haxe.lang.Function) (callback) ))) ));
		}
		
		
		/// <summary>
		/// Reflection hook that builds an instance through the empty constructor, skipping
		/// initialization.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::tools.MelsaTraCloudStorage(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reflection hook that ignores arr and runs the normal constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::tools.MelsaTraCloudStorage();
		}
		
	}
	
}


namespace tools {
	/// <summary>
	/// Receives the three-value HTTP reply for put and passes the status code and body on to the
	/// caller's callback.
	/// </summary>
	public class MelsaTraCloudStorage_put_16__Fun : global::haxe.lang.Function {
		
		/// <summary>
		/// Declares arity 3 to the Haxe function runtime, matching the three values the request
		/// callback supplies.
		/// </summary>
		public MelsaTraCloudStorage_put_16__Fun(global::haxe.lang.Function callback) : base(3, 0) {
			this.callback = callback;
		}
		
		
		/// <summary>
		/// Each argument arrives in either a float slot or an object slot. An object equal to
		/// Runtime.undefined means the float slot holds the value, so both forms are read.
		/// </summary>
		public override   object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			string data = ( (( __fn_dyn3 == global::haxe.lang.Runtime.undefined )) ? (global::haxe.lang.Runtime.toString(((double) (__fn_float3) ))) : (global::haxe.lang.Runtime.toString(__fn_dyn3)) );
			int statusCode = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float2) )) : (((int) (global::haxe.lang.Runtime.toInt(__fn_dyn2)) )) );
			int errorCode = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (((int) (global::haxe.lang.Runtime.toInt(__fn_dyn1)) )) );
			// Makes a two-argument call to the caller's callback with statusCode as a number and
			// the body text as the object.
			this.callback.__hx_invoke2_o(((double) (statusCode) ), global::haxe.lang.Runtime.undefined, default(double), data);
			return null;
		}
		
		
		public global::haxe.lang.Function callback;
		
	}
	
}


namespace tools {
	/// <summary>
	/// Works the same way as the put wrapper but handles POST replies. The read wrappers sit behind
	/// it and receive its (statusCode, data) pair.
	/// </summary>
	public class MelsaTraCloudStorage_post_23__Fun : global::haxe.lang.Function {
		
		public MelsaTraCloudStorage_post_23__Fun(global::haxe.lang.Function callback) : base(3, 0) {
			this.callback = callback;
		}
		
		
		public override   object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			string data = ( (( __fn_dyn3 == global::haxe.lang.Runtime.undefined )) ? (global::haxe.lang.Runtime.toString(((double) (__fn_float3) ))) : (global::haxe.lang.Runtime.toString(__fn_dyn3)) );
			int statusCode = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float2) )) : (((int) (global::haxe.lang.Runtime.toInt(__fn_dyn2)) )) );
			int errorCode = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (((int) (global::haxe.lang.Runtime.toInt(__fn_dyn1)) )) );
			this.callback.__hx_invoke2_o(((double) (statusCode) ), global::haxe.lang.Runtime.undefined, default(double), data);
			return null;
		}
		
		
		public global::haxe.lang.Function callback;
		
	}
	
}


namespace tools {
	/// <summary>
	/// Turns a read reply into an int, then calls the caller's callback(statusCode, value).
	/// </summary>
	public class MelsaTraCloudStorage_getIntValue_82__Fun : global::haxe.lang.Function {
		
		/// <summary>
		/// Arity 2, matching the (statusCode, data) call made by the post wrapper.
		/// </summary>
		public MelsaTraCloudStorage_getIntValue_82__Fun(global::haxe.lang.Function callback) : base(2, 0) {
			this.callback = callback;
		}
		
		
		public override   object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			string data = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (global::haxe.lang.Runtime.toString(((double) (__fn_float2) ))) : (global::haxe.lang.Runtime.toString(__fn_dyn2)) );
			int statusCode = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (((int) (global::haxe.lang.Runtime.toInt(__fn_dyn1)) )) );
			// Wraps the reply text as {"all": <reply>} so that a top-level JSON array can be
			// parsed and indexed. For example, a reply of [{"value":7}] becomes
			// {"all":[{"value":7}]}.
			object jso = new global::haxe.format.JsonParser((("{\"all\":" + ((string) (data) )) + "}")).parseRec();
			// Takes the "value" field of the first array element as a string, so the reply has to
			// be a non-empty array of objects.
			data = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(jso, "all", 4847905, true)) )))) [0], "value", 834174833, true));
			// Std.parseInt turns "7" into 7. A non-numeric string gives a null int, which is
			// passed on as a dynamic value.
			this.callback.__hx_invoke2_o(((double) (statusCode) ), global::haxe.lang.Runtime.undefined, default(double), global::haxe.root.Std.parseInt(data).toDynamic());
			return null;
		}
		
		
		public global::haxe.lang.Function callback;
		
	}
	
}


namespace tools {
	/// <summary>
	/// Turns a read reply holding a base64 PNG into a kha Image, then calls the caller's
	/// callback(statusCode, image).
	/// </summary>
	public class MelsaTraCloudStorage_getImageValue_133__Fun : global::haxe.lang.Function {
		
		public MelsaTraCloudStorage_getImageValue_133__Fun(global::haxe.lang.Function callback) : base(2, 0) {
			this.callback = callback;
		}
		
		
		public override   object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			string data = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (global::haxe.lang.Runtime.toString(((double) (__fn_float2) ))) : (global::haxe.lang.Runtime.toString(__fn_dyn2)) );
			int statusCode = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (((int) (global::haxe.lang.Runtime.toInt(__fn_dyn1)) )) );
			global::haxe.Log.trace.__hx_invoke2_o(default(double), "Decoding image.", default(double), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getImageValue", "tools.MelsaTraCloudStorage", "MelsaTraCloudStorage.hx"}, new int[]{1981972957}, new double[]{((double) (134) )}));
			// Parses the reply as one JSON object and reads its image_data field, which has to be
			// the base64 of a complete PNG file.
			object jso = new global::haxe.format.JsonParser(((string) (data) )).parseRec();
			string imgData = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(jso, "image_data", 1846855886, true));
			global::haxe.io.Bytes imageData = global::haxe.crypto.Base64.decode(imgData, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
			global::format.png.Reader imageReader = new global::format.png.Reader(((global::haxe.io.Input) (new global::haxe.io.BytesInput(imageData, ((global::haxe.lang.Null<int>) (default(global::haxe.lang.Null<int>)) ), ((global::haxe.lang.Null<int>) (default(global::haxe.lang.Null<int>)) ))) ));
			// format.png reads the PNG chunks, and the header supplies the width and height used
			// to create a matching kha Image.
			global::haxe.root.List<object> imageDataPixels = imageReader.read();
			object header = global::format.png.Tools.getHeader(imageDataPixels);
			global::kha.Image img = global::kha.Image.create(((int) (global::haxe.lang.Runtime.getField_f(header, "width", 1247983110, true)) ), ((int) (global::haxe.lang.Runtime.getField_f(header, "height", 38537191, true)) ), null, null, ((global::haxe.lang.Null<int>) (default(global::haxe.lang.Null<int>)) ));
			// extract32 yields 4 bytes per pixel in row-major order, the same layout as the locked
			// buffer, so one base index formula serves both.
			global::haxe.io.Bytes values = global::format.png.Tools.extract32(imageDataPixels, null, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
			// The loop writes straight into the image's locked buffer, and unlock is called after
			// the loop.
			global::haxe.io.Bytes buffer = img.@lock(((global::haxe.lang.Null<int>) (default(global::haxe.lang.Null<int>)) ));
			{
				int _g1 = 0;
				int _g = img.get_height();
				while (( _g1 < _g )) {
					int y = _g1++;
					{
						int _g3 = 0;
						int _g2 = img.get_width();
						while (( _g3 < _g2 )) {
							int x = _g3++;
							int _g5 = 0;
							int _g4 = 4;
							while (( _g5 < _g4 )) {
								int channel = _g5++;
								// Destination byte for this channel; the source byte is chosen per
								// channel below.
								int index = (int) ((((int) ((( y * ( ((int) (img.get_width()) ) * 4 ) )) + ((( x * 4 )) + channel))) ));
								// The channels take source offsets 2, 1, 0 and 3, which swaps the
								// first and third bytes. For example, a source pixel 10,20,30,40
								// is stored as 30,20,10,40.
								if (( channel == 0 )) {
									int indexRed = (int) ((((int) ((( y * ( ((int) (img.get_width()) ) * 4 ) )) + (( x * 4 )) )) + 2));
									int value1 = (int) (values.b[(int) (indexRed)]);
									buffer.b[(int) (index)] = ((byte) (value1) );
								}
								else if (( channel == 1 )) {
									int indexGreen = (int) ((((int) ((( y * ( ((int) (img.get_width()) ) * 4 ) )) + (( x * 4 )) )) + 1));
									int value2 = (int) (values.b[(int) (indexGreen)]);
									buffer.b[(int) (index)] = ((byte) (value2) );
								}
								else if (( channel == 2 )) {
									int indexBlue = (int) ((((int) ((( y * ( ((int) (img.get_width()) ) * 4 ) )) + (( x * 4 )) )) + 0));
									int value3 = (int) (values.b[(int) (indexBlue)]);
									buffer.b[(int) (index)] = ((byte) (value3) );
								}
								else {
									int indexAlpha = (int) ((((int) ((( y * ( ((int) (img.get_width()) ) * 4 ) )) + (( x * 4 )) )) + 3));
									int value4 = (int) (values.b[(int) (indexAlpha)]);
									buffer.b[(int) (index)] = ((byte) (value4) );
								}
							}
						}
					}
				}
			}
			// Releases the locked buffer before the image is handed to the caller.
			img.unlock();
			// Passes the finished Image to the caller as the payload, after the status code.
			this.callback.__hx_invoke2_o(((double) (statusCode) ), global::haxe.lang.Runtime.undefined, default(double), ((object) (img) ));
			return null;
		}
		
		
		public global::haxe.lang.Function callback;
		
	}
	
}
