/*
 * Reads a scene's player-model appropriateness from XML into a list of PlayerAttributeValue
 * entries. parse walks the child elements of the node it is given and passes each
 * playerModelAppropriateness element to parsePlayerModelAppropriatenessNode. That method resolves
 * the attribute through PlayerModel.Default and parses the percentage as a float. The list starts
 * empty in the constructor and only grows, and getAppropriateness returns that same list.
 */
using System;

namespace runtimeModels.playerModel
{
	public class PlayerContext : haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves appropriateness null until it is assigned, for example through __hx_setField.
		/// </summary>
		public PlayerContext(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PlayerContext()
		{
			runtimeModels.playerModel.PlayerContext.__hx_ctor_runtimeModels_playerModel_PlayerContext(this);
		}
		
		
		public static   void __hx_ctor_runtimeModels_playerModel_PlayerContext(runtimeModels.playerModel.PlayerContext self)
		{
			self.appropriateness = new haxe.root.Array<object>();
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new runtimeModels.playerModel.PlayerContext(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new runtimeModels.playerModel.PlayerContext();
		}
		
		
		/// <summary>
		/// Holds PlayerAttributeValue entries stored as object, in the order their XML elements
		/// appear.
		/// </summary>
		public  haxe.root.Array<object> appropriateness;
		
		public virtual   haxe.root.Array<object> getAppropriateness()
		{
			return this.appropriateness;
		}
		
		
		/// <summary>
		/// A child that is not an Element throws a HaxeException naming the node type found.
		/// Elements with any other name are skipped without error, and a second call appends to the
		/// list rather than replacing it.
		/// </summary>
		public virtual   void parse(haxe.root.Xml node)
		{
			object iterator = ((haxe.root.Xml) (node) ).elements();
			while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(iterator, "hasNext", 407283053, ((haxe.root.Array) (null) ))))
			{
				haxe.root.Xml n = ((haxe.root.Xml) (haxe.lang.Runtime.callField(iterator, "next", 1224901875, ((haxe.root.Array) (null) ))) );
				
				string nodeName = default(string);
				if (( n.nodeType != haxe.root.Xml.Element )) 
				{
					throw haxe.lang.HaxeException.wrap(haxe.lang.Runtime.concat("Bad node type, expected Element but found ", haxe.lang.Runtime.toString(((object) (n.nodeType) ))));
				}
				
				nodeName = n.nodeName;
				if (string.Equals(nodeName, "playerModelAppropriateness")) 
				{
					this.parsePlayerModelAppropriatenessNode(n);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads the playerAttribute and percentage attributes. For example,
		/// playerAttribute="PM_BA_02" percentage="75" adds an entry for the Achiever attribute with
		/// value 75.0. The id must exist in PlayerModel.Default, whose getAttribute reads that
		/// entry directly.
		/// </summary>
		public virtual   void parsePlayerModelAppropriatenessNode(haxe.root.Xml node)
		{
			this.appropriateness.push(new runtimeModels.playerModel.PlayerAttributeValue(((runtimeModels.Attribute) (((runtimeModels.playerModel.PlayerModel) (runtimeModels.playerModel.PlayerModel.Default) )).getAttribute(node.get("playerAttribute"))), ((double) (haxe.root.Std.parseFloat(node.get("percentage"))) )));
		}
		
		
		/// <summary>
		/// Reflective replacement of the whole list, cast through Array's __hx_cast.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case (int) 1683697792:
					{
						this.appropriateness = ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) )) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case (int) 367220877:
					{
						return new haxe.lang.Closure(this, "parsePlayerModelAppropriatenessNode", 367220877);
					}
					
					
					case (int) 1029017651:
					{
						return new haxe.lang.Closure(this, "parse", 1029017651);
					}
					
					
					case (int) 388026506:
					{
						return new haxe.lang.Closure(this, "getAppropriateness", 388026506);
					}
					
					
					case (int) 1683697792:
					{
						return this.appropriateness;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Both parse methods return nothing, so their cases break and the method returns null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case (int) 367220877:
					{
						this.parsePlayerModelAppropriatenessNode(((haxe.root.Xml) (dynargs[0]) ));
						break;
					}
					
					
					case (int) 1029017651:
					{
						this.parse(((haxe.root.Xml) (dynargs[0]) ));
						break;
					}
					
					
					case (int) 388026506:
					{
						return this.getAppropriateness();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
			
			return default(object);
		}
		
		
		public override   void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("appropriateness");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
