/*
 * Enumerates the three player targets a Transition can hold, with ALL_PLAYERS at 0,
 * PLAYERS_IN_SCENE at 1 and TRIGGERING_PLAYER at 2. Transition.parse maps the attribute values
 * AllPlayers, PlayersInScene and TriggeringPlayer onto these.
 */
using System;


namespace icml
{
	using System;
	
	#pragma warning disable 109
	public class TransitionTarget : global::haxe.lang.Enum
	{
		public TransitionTarget(int index) : base(index)
		{
		}
		
		public override string getTag()
		{
			return global::icml.TransitionTarget.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// getTag reads this array by index, so the order must match the constants' indices.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"ALL_PLAYERS", "PLAYERS_IN_SCENE", "TRIGGERING_PLAYER"};
		public static readonly global::icml.TransitionTarget ALL_PLAYERS = new global::icml.TransitionTarget(0);
		public static readonly global::icml.TransitionTarget PLAYERS_IN_SCENE = new global::icml.TransitionTarget(1);
		public static readonly global::icml.TransitionTarget TRIGGERING_PLAYER = new global::icml.TransitionTarget(2);
	}
}
