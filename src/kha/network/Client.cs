namespace kha.network
{
	/**
		Interface for a client.
	**/
	public interface Client : haxe.lang.IHxObject
	{
		/**
			Returns the client's id. A client should get an id which is unique for a session.
			This for all clients though. So the value of a client should be unique.
		**/
		int get_id();

		/**
			Send data to all clients.
			@param	bytes The bytes to send.
			@param	mandatory For mobile platforms, server might require everyone to respond.
		**/
		void send(haxe.io.Bytes bytes, bool mandatory);

		/**
			Receive data from client.
			@param	receiver A function that gets data from client.
		**/
		void receive(haxe.lang.Function receiver);

		/**
			Called when client closes connection.
			@param	close A function to be called when disconnect.
		**/
		void onClose(haxe.lang.Function close);
	}
}
