namespace kha.network
{
	/**
		Interface for an entity.
	**/
	public interface Entity : haxe.lang.IHxObject
	{
		/**
			Returns the entity's id.
			@return	A int which is the entity's id.
		**/
		int _id();

		/**
			Returns the entity's buffer size.
			@return	A int which is the entity's buffer size.
		**/
		int _size();

		/**
			Send (write) entity data to bytes at offset.
			@param	offset An int of where to read from in the buffer.
			@param	bytes The bytes to send.
		**/
		int _send(int offset, haxe.io.Bytes bytes);

		/**
			receive (read) entity data to bytes at offset.
			@param	offset An int of where to read from in the buffer.
			@param	bytes The bytes to send.
		**/
		int _receive(int offset, haxe.io.Bytes bytes);
	}
}
