/*
 * Scores how closely a player's player model matches a scene's player-model appropriateness,
 * giving 1.0 for an exact match. getScore reads the scene's playerContext list and compares each
 * entry with the value the player's model holds for the same id. It maps the root mean square
 * difference to a score, and a scene without entries gets a fixed 0.2. The weighting, 0.4 by
 * default, is shared by setWeighting, getWeighting and the reflective accessors.
 */
using System;

namespace runtimeModels.playerModel
{
	public class PlayerEvaluator : haxe.lang.HxObject, IEvaluator
	{
		public PlayerEvaluator(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PlayerEvaluator()
		{
			runtimeModels.playerModel.PlayerEvaluator.__hx_ctor_runtimeModels_playerModel_PlayerEvaluator(this);
		}
		
		
		public static   void __hx_ctor_runtimeModels_playerModel_PlayerEvaluator(runtimeModels.playerModel.PlayerEvaluator self)
		{
			// Default weight for this evaluator; it can be replaced through setWeighting or a
			// reflective write.
			self.weighting = 0.4;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new runtimeModels.playerModel.PlayerEvaluator(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new runtimeModels.playerModel.PlayerEvaluator();
		}
		
		
		public virtual   string getName()
		{
			return "Player (LMS)";
		}
		
		
		public virtual   double getWeighting()
		{
			return this.weighting;
		}
		
		
		public virtual   void setWeighting(double weighting)
		{
			this.weighting = weighting;
		}
		
		
		/// <summary>
		/// Example with the Bartle start value of 50: appropriateness of 20 for one attribute and
		/// 80 for another gives differences 30 and -30, squares 900 each, mean 900 and root 30, so
		/// the score is (100 - 30) / 100 = 0.70.
		/// </summary>
		public virtual   double getScore(icml.Scene scene, icml.Player player)
		{
			double score = 0.0;
			int appropriatenessValuesCounter = 0;
			int i = 0;
			// Each entry's id must be held by the player's model, since getValue reads that
			// model's entry for the id directly.
			haxe.root.Array<object> appropriatenessValues = scene.playerContext.getAppropriateness();
			while (( i < appropriatenessValues.length ))
			{
				storyPlayAPI.StoryPlayAttributeValue appropriateness = ((storyPlayAPI.StoryPlayAttributeValue) (appropriatenessValues[i]) );
				
				++i;
				string attributeId = appropriateness.GetId();
				double difference = ( player.getPlayerModel().getValue(attributeId) - appropriateness.GetValue() );
				score += ( difference * difference );
				++appropriatenessValuesCounter;
			}
			
			// An empty list would mean dividing by zero below, so the fixed 0.2 is returned
			// instead.
			if (( appropriatenessValuesCounter == 0 )) 
			{
				return 0.2;
			}
			else
			{
				return ( ( 100.0 - Math.Sqrt(( score / ((double) (appropriatenessValuesCounter) ) )) ) / 100.0 );
			}
		}
		
		
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case (int) 181917290:
					{
						this.weighting = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case (int) 181917290:
					{
						this.weighting = ((double) (haxe.lang.Runtime.toDouble(value)) );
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
					case (int) 1487962844:
					{
						return new haxe.lang.Closure(this, "getScore", 1487962844);
					}
					
					
					case (int) 791123560:
					{
						return new haxe.lang.Closure(this, "setWeighting", 791123560);
					}
					
					
					case (int) 439251700:
					{
						return new haxe.lang.Closure(this, "getWeighting", 439251700);
					}
					
					
					case (int) 461513217:
					{
						return new haxe.lang.Closure(this, "getName", 461513217);
					}
					
					
					case (int) 181917290:
					{
						return this.weighting;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case (int) 181917290:
					{
						return this.weighting;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// setWeighting returns nothing, so its case breaks and the method ends by returning null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case (int) 1487962844:
					{
						return this.getScore(((icml.Scene) (dynargs[0]) ), ((icml.Player) (dynargs[1]) ));
					}
					
					
					case (int) 791123560:
					{
						this.setWeighting(haxe.lang.Runtime.toDouble(dynargs[0]));
						break;
					}
					
					
					case (int) 439251700:
					{
						return this.getWeighting();
					}
					
					
					case (int) 461513217:
					{
						return this.getName();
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
			baseArr.push("weighting");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Weight paired with this evaluator's score; getScore does not apply it itself.
		/// </summary>
		public  double weighting;
		
	}
}
