/*
 * Gives player attributes a value that moves halfway toward each new reading and announces every
 * change. Construction goes through the AttributeValue base. updateValue and reset each finish by
 * notifying observers with PlayerModelChanged and this value.
 */
using System;

namespace runtimeModels.playerModel
{
	public class PlayerAttributeValue : runtimeModels.AttributeValue
	{
		public PlayerAttributeValue(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		public PlayerAttributeValue(runtimeModels.Attribute attribute, double value) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ))
		{
			runtimeModels.playerModel.PlayerAttributeValue.__hx_ctor_runtimeModels_playerModel_PlayerAttributeValue(this, attribute, value);
		}
		
		
		public static   void __hx_ctor_runtimeModels_playerModel_PlayerAttributeValue(runtimeModels.playerModel.PlayerAttributeValue self, runtimeModels.Attribute attribute, double value)
		{
			runtimeModels.AttributeValue.__hx_ctor_runtimeModels_AttributeValue(self, attribute, value);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new runtimeModels.playerModel.PlayerAttributeValue(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new runtimeModels.playerModel.PlayerAttributeValue(((runtimeModels.Attribute) (arr[0]) ), haxe.lang.Runtime.toDouble(arr[1]));
		}
		
		
		/// <summary>
		/// This is exponential smoothing with a factor of 0.5. A stored 50 updated with 80 becomes
		/// 0.5 * 50 + 0.5 * 80 = 65, and a second 80 makes it 72.5, so a single reading never
		/// replaces the value outright.
		/// </summary>
		public override   void updateValue(double value)
		{
			double factor = 0.5;
			this.value = ( ( factor * this.value ) + ( ( 1.0 - factor ) * value ) );
			this.notifyObservers(storyPlayAPI.StoryPlayEvent.PlayerModelChanged, this);
		}
		
		
		/// <summary>
		/// The base reset runs first so that observers are notified with the value that reset has
		/// already set.
		/// </summary>
		public override   void reset()
		{
			base.reset();
			this.notifyObservers(storyPlayAPI.StoryPlayEvent.PlayerModelChanged, this);
		}
		
		
		/// <summary>
		/// Adds closures only for the two overridden methods; every other hash is resolved by
		/// AttributeValue.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case (int) 391178408:
					{
						return new haxe.lang.Closure(this, "updateValue", 391178408);
					}
					
					
					case (int) 1724402127:
					{
						return new haxe.lang.Closure(this, "reset", 1724402127);
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
	}
}
