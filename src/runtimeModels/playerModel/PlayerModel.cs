/*
 * Keeps a named player model in a map from attribute id to PlayerAttributeValue, seeded with the
 * four Bartle types, each at 50.0. The static Default instance is built once with init true, which
 * creates the map and fills it through initBartle. Any other instance built with init false, or
 * with no value, takes Default's name and description and a map produced by MapTools from
 * Default's map. initAttribute stores each entry and registers EventManager.instance as its
 * observer, and lookups, reset and the reflective accessors all work on that map.
 */
using System;

namespace runtimeModels.playerModel
{
	public class PlayerModel : haxe.lang.HxObject
	{
		/// <summary>
		/// Runs before the first PlayerModel is created, so Default exists before a non-init
		/// constructor reads it; the init-true path here never reads Default.
		/// </summary>
		static PlayerModel()
		{
			runtimeModels.playerModel.PlayerModel.Default = new runtimeModels.playerModel.PlayerModel(new haxe.lang.Null<bool>(true, true));
		}
		
		
		public PlayerModel(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PlayerModel(haxe.lang.Null<bool> init)
		{
			runtimeModels.playerModel.PlayerModel.__hx_ctor_runtimeModels_playerModel_PlayerModel(this, init);
		}
		
		
		public static   void __hx_ctor_runtimeModels_playerModel_PlayerModel(runtimeModels.playerModel.PlayerModel self, haxe.lang.Null<bool> init)
		{
			// A Null<bool> without a value counts as false, so an absent flag copies Default
			// rather than seeding a new map.
			bool doInit = ( init.hasValue && init.value );
			if (doInit) 
			{
				self.attributeValues = new haxe.ds.StringMap<object>();
				self.initBartle();
			}
			else
			{
				self.name = runtimeModels.playerModel.PlayerModel.Default.name;
				self.description = runtimeModels.playerModel.PlayerModel.Default.description;
				self.attributeValues = tools.MapTools.copy_String_runtimeModels_playerModel_PlayerAttributeValue(runtimeModels.playerModel.PlayerModel.Default.attributeValues);
			}
			
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new runtimeModels.playerModel.PlayerModel(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new runtimeModels.playerModel.PlayerModel(haxe.lang.Null<object>.ofDynamic<bool>(arr[0]));
		}
		
		
		/// <summary>
		/// Shared template for models built without init; PlayerContext also resolves attribute ids
		/// through it.
		/// </summary>
		public static runtimeModels.playerModel.PlayerModel Default;
		
		public  string name;
		
		public  string description;
		
		/// <summary>
		/// Keyed by attribute id such as "PM_BA_01"; values are stored as object and cast back to
		/// PlayerAttributeValue on read.
		/// </summary>
		public  haxe.ds.StringMap<object> attributeValues;
		
		/// <summary>
		/// All four attributes start at 50.0, which PlayerAttributeValue.updateValue then moves
		/// halfway toward each new reading. attributeValues must already exist.
		/// </summary>
		public virtual   void initBartle()
		{
			this.name = "Bartle";
			this.description = "Player Model as described by Bartle.";
			this.initAttribute(new runtimeModels.playerModel.PlayerAttributeValue(new runtimeModels.Attribute("PM_BA_01", "Killer", "Killer"), 50.0));
			this.initAttribute(new runtimeModels.playerModel.PlayerAttributeValue(new runtimeModels.Attribute("PM_BA_02", "Achiever", "Achiever"), 50.0));
			this.initAttribute(new runtimeModels.playerModel.PlayerAttributeValue(new runtimeModels.Attribute("PM_BA_03", "Socializer", "Socializer"), 50.0));
			this.initAttribute(new runtimeModels.playerModel.PlayerAttributeValue(new runtimeModels.Attribute("PM_BA_04", "Explorer", "Explorer"), 50.0));
		}
		
		
		/// <summary>
		/// StringMap.set replaces an earlier entry with the same id, then EventManager.instance is
		/// registered as the value's observer.
		/// </summary>
		public virtual   void initAttribute(runtimeModels.playerModel.PlayerAttributeValue attributeValue)
		{
			string attributeId = attributeValue.getAttribute().getId();
			this.attributeValues.set(attributeId, attributeValue);
			attributeValue.registerObserver(observer.EventManager.instance);
		}
		
		
		/// <summary>
		/// The id must be a key in attributeValues; the entry is cast and asked for its Attribute.
		/// </summary>
		public virtual   runtimeModels.Attribute getAttribute(string id)
		{
			return ((runtimeModels.playerModel.PlayerAttributeValue) (this.attributeValues.get(id).value) ).getAttribute();
		}
		
		
		/// <summary>
		/// Returns the entry's current value. Evaluator scores depend on this lookup, so every id a
		/// scene lists must be present here.
		/// </summary>
		public virtual   double getValue(string id)
		{
			return ((runtimeModels.playerModel.PlayerAttributeValue) (this.attributeValues.get(id).value) ).GetValue();
		}
		
		
		/// <summary>
		/// Returns the live map, so callers that change it change this model.
		/// </summary>
		public virtual   haxe.ds.StringMap<object> getAttributeValues()
		{
			return this.attributeValues;
		}
		
		
		/// <summary>
		/// Resets each value in place, which for PlayerAttributeValue also sends a
		/// PlayerModelChanged notification per attribute.
		/// </summary>
		public virtual   void reset()
		{
			object iterator = new haxe.ds._StringMap.StringMapValueIterator<object>(this.attributeValues);
			while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(iterator, "hasNext", 407283053, ((haxe.root.Array) (null) ))))
			{
				runtimeModels.playerModel.PlayerAttributeValue attributeValue = ((runtimeModels.playerModel.PlayerAttributeValue) (haxe.lang.Runtime.callField(iterator, "next", 1224901875, ((haxe.root.Array) (null) ))) );
				
				attributeValue.reset();
			}
			
		}
		
		
		/// <summary>
		/// Reflective write: the map goes through StringMap's __hx_cast, and the strings go through
		/// Runtime.toString.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case (int) 1133045022:
					{
						this.attributeValues = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case (int) 1595738364:
					{
						this.description = haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case (int) 1224700491:
					{
						this.name = haxe.lang.Runtime.toString(value);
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
					case (int) 1724402127:
					{
						return new haxe.lang.Closure(this, "reset", 1724402127);
					}
					
					
					case (int) 1984857384:
					{
						return new haxe.lang.Closure(this, "getAttributeValues", 1984857384);
					}
					
					
					case (int) 294620923:
					{
						return new haxe.lang.Closure(this, "getValue", 294620923);
					}
					
					
					case (int) 172428454:
					{
						return new haxe.lang.Closure(this, "getAttribute", 172428454);
					}
					
					
					case (int) 1978675948:
					{
						return new haxe.lang.Closure(this, "initAttribute", 1978675948);
					}
					
					
					case (int) 1490006826:
					{
						return new haxe.lang.Closure(this, "initBartle", 1490006826);
					}
					
					
					case (int) 1133045022:
					{
						return this.attributeValues;
					}
					
					
					case (int) 1595738364:
					{
						return this.description;
					}
					
					
					case (int) 1224700491:
					{
						return this.name;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Methods with no result break out of the switch, so the call returns null; the id
		/// arguments come from dynargs[0].
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case (int) 1724402127:
					{
						this.reset();
						break;
					}
					
					
					case (int) 1984857384:
					{
						return this.getAttributeValues();
					}
					
					
					case (int) 294620923:
					{
						return this.getValue(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case (int) 172428454:
					{
						return this.getAttribute(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case (int) 1978675948:
					{
						this.initAttribute(((runtimeModels.playerModel.PlayerAttributeValue) (dynargs[0]) ));
						break;
					}
					
					
					case (int) 1490006826:
					{
						this.initBartle();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Pushes the three own field names before the base adds its own.
		/// </summary>
		public override   void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("attributeValues");
			baseArr.push("description");
			baseArr.push("name");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
