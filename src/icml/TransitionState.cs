/*
 * Enumerates seven transition states as shared Haxe enum instances, from INIT at index 0 to
 * FINISHED at index 6. getTag maps an instance back to its name through the constructs array.
 */
using System;


namespace icml
{
	using System;
	
	#pragma warning disable 109
	public class TransitionState : global::haxe.lang.Enum
	{
		public TransitionState(int index) : base(index)
		{
		}
		
		public override string getTag()
		{
			return global::icml.TransitionState.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// Names must stay in the same order as the indices given to the constants below, because
		/// getTag reads this array by index; for example, index 4 yields "WAIT_FOR_ASSETS".
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"INIT", "COMMIT_REMOTE_LOGS", "WAIT_FOR_REMOTE_LOGS", "STORAGE", "WAIT_FOR_ASSETS", "SYNC_TRANSITION", "FINISHED"};
		public static readonly global::icml.TransitionState INIT = new global::icml.TransitionState(0);
		public static readonly global::icml.TransitionState COMMIT_REMOTE_LOGS = new global::icml.TransitionState(1);
		public static readonly global::icml.TransitionState WAIT_FOR_REMOTE_LOGS = new global::icml.TransitionState(2);
		public static readonly global::icml.TransitionState STORAGE = new global::icml.TransitionState(3);
		public static readonly global::icml.TransitionState WAIT_FOR_ASSETS = new global::icml.TransitionState(4);
		public static readonly global::icml.TransitionState SYNC_TRANSITION = new global::icml.TransitionState(5);
		public static readonly global::icml.TransitionState FINISHED = new global::icml.TransitionState(6);
	}
}
