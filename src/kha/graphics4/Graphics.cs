namespace kha.graphics4
{
	/**
		This interface implements four primitive rendering operations: clearing the screen,
		setting a scissor area, setting up a viewport, and drawing 3D meshes.
	**/
	public interface Graphics : haxe.lang.IHxObject
	{
		/**
			Call this function before issuing rendering commands.
		**/
		void begin();

		/**
			This function has to be the final function call after issuing rendering commands.
		**/
		void end();

		/**
			Whether or not the rendering backend waits for vertical synchronization.
		   **/
		bool vsynced();

		/**
			The refresh rate of the monitor in seconds. Helpful for deciding on the rendering speed when vertical synchronzation is available.
		   **/
		int refreshRate();

		/**
			Clears the complete render target.
		**/
		void clear(
			haxe.lang.Null<int> color,
			haxe.lang.Null<double> depth,
			haxe.lang.Null<int> stencil
		);

		/**
			Draw all other graphic operations (currently Graphics2) to the specified [x..x+widht, y..y+height] viewport.
		**/
		void viewport(int x, int y, int width, int height);

		/**
			Discard all rendering operations outside the specified [x..x+widht, y..y+height] area of the render target.
		**/
		void scissor(int x, int y, int width, int height);

		/**
			Disable scissor testing.
		**/
		void disableScissor();

		/**
			Sets the vertexbuffer used for future render calls.
		**/
		void setVertexBuffer(VertexBuffer vertexBuffer);

		/**
			Allows to set multiple stream sources at once.
			It is equal to multiple setVertexBuffer calls in a row,
			so it is useful optimization for OpenGLES 2 and WebGL
			where it's a single call to the context.
		**/
		void setVertexBuffers(haxe.root.Array<object> vertexBuffers);

		/**
			Sets the IndexBuffer used for future render calls.
		**/
		void setIndexBuffer(IndexBuffer indexBuffer);

		/**
			Binds a texture to a texture unit.
		**/
		void setTexture(TextureUnit unit, Image texture);

		/**
			Binds a texture to a texture unit.
		**/
		void setVideoTexture(TextureUnit unit, Video texture);

		/**
			Instructs the renderer to sample a texture within certain bounds.
		**/
		void setTextureParameters(
			TextureUnit texunit,
			TextureAddressing uAddressing,
			TextureAddressing vAddressing,
			TextureFilter minificationFilter,
			TextureFilter magnificationFilter,
			MipMapFilter mipmapFilter
		);

		/**
			Creates a cube map texture. The initial content of the texture is undefined.
		**/
		CubeMap createCubeMap(
			int size, TextureFormat format,
			Usage usage,
			haxe.lang.Null<bool> canRead
		);

		/**
			Whether or not render targets are vertically inverted.
		**/
		bool renderTargetsInvertedY();

		/**
			Tests whether hardware supports instanced rendering.
			Instanced rendering allows to draw geometry multiple times with a proper
			uniform/vertex attribute changes in a single draw call.
			It is useful for particle systems, crowds, etc.
		**/
		bool instancedRenderingAvailable();

		/**
			Sets the pipeline state required for rendering the following vertices.
		**/
		void setPipeline(PipelineState pipeline);

		/**
			Sets a boolean constant (or array of constants) that can be read in the shader.
		**/
		void setBool(ConstantLocation location, bool value);

		/**
			Sets a integer constant(or array of constants) that can be read in the shader.
		**/
		void setInt(ConstantLocation location, int value);

		/**
			Sets a float constant (or array of constants) that can be read in the shader.
		**/
		void setFloat(ConstantLocation location, double value);

		/**
			Sets a vec2 constant that can be read in the shader.
		**/
		void setFloat2(ConstantLocation location, double value1, double value2);

		/**
			Sets a vec3 constant that can be read in the shader.
		**/
		void setFloat3(ConstantLocation location, double value1,
			double value2, double value3);

		/**
			Sets a vec4 constant that can be read in the shader.
		**/
		void setFloat4(ConstantLocation location, double value1, double value2,
			double value3, double value4);

		/**
			Sets an array of floating point constants that can be read in the shader.
		**/
		void setFloats(ConstantLocation location, haxe.root.Array<double> floats);

		/**
			Sets a Vector2 constant that can be read in the shader.
		**/
		void setVector2(ConstantLocation location, kha.math.Vector2 value);

		/**
			Sets a Vector3 constant that can be read in the shader.
		**/
		void setVector3(ConstantLocation location, kha.math.Vector3 value);

		/**
			Sets a Vector4 constant that can be read in the shader.
		**/
		void setVector4(ConstantLocation location, kha.math.Vector4 value);

		/**
			Sets a matrix constant that can be read in the shader.
		**/
		void setMatrix(ConstantLocation location, kha.math.Matrix4 value);

		/**
			Issues the indexed rendering of a previously defined mesh.
			@param start start index in index buffer
			@param count index count to render (-1 to render all)
		**/
		void drawIndexedVertices(haxe.lang.Null<int> start, haxe.lang.Null<int> count);

		/**
			Renders instancedCount instances of the specified geometry. Takes vertex count from the currently set index buffer. See setIndexBuffer.
			@param instanceCount number of meshes drawn. See also setMeshPerInstanceData
			@param start start index in index buffer
			@param count index count to render (-1 to render all).
		**/
		void drawIndexedVerticesInstanced(int instanceCount, haxe.lang.Null<int> start, haxe.lang.Null<int> count);

		/**
			Flushes renderer's command queue.
		**/
		void flush();
	}
}
