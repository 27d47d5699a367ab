/*
 * Holds one scene together with four score values (player, learning, narrative and total) and
 * hands them out through the StoryPlaySceneScore interface. All state is set once by the
 * five-argument constructor, which forwards to the static __hx_ctor helper, and the getters only
 * read it back. The __hx_ members give name-and-hash access to the same five fields and six
 * getters and pass any unmatched hash to the base object, so reflective reads and writes see the
 * same values the typed getters return.
 */
using System;

namespace runtimeModels
{
	public class SceneScore : haxe.lang.HxObject, storyPlayAPI.StoryPlaySceneScore
	{
		/// <summary>
		/// Leaves every field null; __hx_createEmpty uses this so the fields can be filled
		/// afterwards through __hx_setField.
		/// </summary>
		public SceneScore(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SceneScore(icml.Scene scene, runtimeModels.SceneScoreValue scorePlayer, runtimeModels.SceneScoreValue scoreLearning, runtimeModels.SceneScoreValue scoreNarrative, runtimeModels.SceneScoreValue scoreTotal)
		{
			runtimeModels.SceneScore.__hx_ctor_runtimeModels_SceneScore(this, scene, scorePlayer, scoreLearning, scoreNarrative, scoreTotal);
		}
		
		
		/// <summary>
		/// Body of the real constructor, so typed construction and reflective creation share one
		/// assignment path. Arguments are stored exactly as given, with no null checks, so a null
		/// score is later returned as null by its getter.
		/// </summary>
		public static   void __hx_ctor_runtimeModels_SceneScore(runtimeModels.SceneScore self, icml.Scene scene, runtimeModels.SceneScoreValue scorePlayer, runtimeModels.SceneScoreValue scoreLearning, runtimeModels.SceneScoreValue scoreNarrative, runtimeModels.SceneScoreValue scoreTotal)
		{
			self.scene = scene;
			self.scorePlayer = scorePlayer;
			self.scoreLearning = scoreLearning;
			self.scoreNarrative = scoreNarrative;
			self.scoreTotal = scoreTotal;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new runtimeModels.SceneScore(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The dynamic array must hold its five slots in constructor order: scene, player,
		/// learning, narrative, total. A slot of the wrong reference type makes its cast throw
		/// InvalidCastException.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new runtimeModels.SceneScore(((icml.Scene) (arr[0]) ), ((runtimeModels.SceneScoreValue) (arr[1]) ), ((runtimeModels.SceneScoreValue) (arr[2]) ), ((runtimeModels.SceneScoreValue) (arr[3]) ), ((runtimeModels.SceneScoreValue) (arr[4]) ));
		}
		
		
		public virtual   storyPlayAPI.StoryPlaySceneScoreValue GetScorePlayer()
		{
			return this.scorePlayer;
		}
		
		
		public virtual   storyPlayAPI.StoryPlaySceneScoreValue GetScoreLearning()
		{
			return this.scoreLearning;
		}
		
		
		public virtual   storyPlayAPI.StoryPlaySceneScoreValue GetScoreNarrative()
		{
			return this.scoreNarrative;
		}
		
		
		/// <summary>
		/// The total is returned as it was passed in; nothing here derives it from the other three
		/// scores.
		/// </summary>
		public virtual   storyPlayAPI.StoryPlaySceneScoreValue GetScoreTotal()
		{
			return this.scoreTotal;
		}
		
		
		/// <summary>
		/// Returns the same object as GetScene, but typed as the concrete icml.Scene rather than
		/// the StoryPlayScene interface.
		/// </summary>
		public virtual   icml.Scene GetSceneICML()
		{
			return this.scene;
		}
		
		
		public virtual   storyPlayAPI.StoryPlayScene GetScene()
		{
			return this.scene;
		}
		
		
		/// <summary>
		/// Reflective write: the hash picks the field, the value is cast to that field's type, and
		/// the value is handed back unchanged. Hashes not listed here go to the base
		/// implementation.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case (int) 1336477458:
					{
						this.scoreTotal = ((runtimeModels.SceneScoreValue) (value) );
						return value;
					}
					
					
					case (int) 1635707776:
					{
						this.scoreNarrative = ((runtimeModels.SceneScoreValue) (value) );
						return value;
					}
					
					
					case (int) 362510160:
					{
						this.scoreLearning = ((runtimeModels.SceneScoreValue) (value) );
						return value;
					}
					
					
					case (int) 69147731:
					{
						this.scorePlayer = ((runtimeModels.SceneScoreValue) (value) );
						return value;
					}
					
					
					case (int) 2027018572:
					{
						this.scene = ((icml.Scene) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Reflective read: a getter's hash yields a Closure bound to this instance and that
		/// method's name, a field's hash yields the field's current value, and anything else is
		/// resolved by the base.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case (int) 844801270:
					{
						return new haxe.lang.Closure(this, "GetScene", 844801270);
					}
					
					
					case (int) 1937966511:
					{
						return new haxe.lang.Closure(this, "GetSceneICML", 1937966511);
					}
					
					
					case (int) 1946923816:
					{
						return new haxe.lang.Closure(this, "GetScoreTotal", 1946923816);
					}
					
					
					case (int) 1970821782:
					{
						return new haxe.lang.Closure(this, "GetScoreNarrative", 1970821782);
					}
					
					
					case (int) 431422714:
					{
						return new haxe.lang.Closure(this, "GetScoreLearning", 431422714);
					}
					
					
					case (int) 907215741:
					{
						return new haxe.lang.Closure(this, "GetScorePlayer", 907215741);
					}
					
					
					case (int) 1336477458:
					{
						return this.scoreTotal;
					}
					
					
					case (int) 1635707776:
					{
						return this.scoreNarrative;
					}
					
					
					case (int) 362510160:
					{
						return this.scoreLearning;
					}
					
					
					case (int) 69147731:
					{
						return this.scorePlayer;
					}
					
					
					case (int) 2027018572:
					{
						return this.scene;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Calls a getter chosen by hash; dynargs is not read because none of the six getters takes
		/// an argument.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case (int) 844801270:
					{
						return this.GetScene();
					}
					
					
					case (int) 1937966511:
					{
						return this.GetSceneICML();
					}
					
					
					case (int) 1946923816:
					{
						return this.GetScoreTotal();
					}
					
					
					case (int) 1970821782:
					{
						return this.GetScoreNarrative();
					}
					
					
					case (int) 431422714:
					{
						return this.GetScoreLearning();
					}
					
					
					case (int) 907215741:
					{
						return this.GetScorePlayer();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Pushes this class's five field names before the base adds its own, so the list begins
		/// with these fields.
		/// </summary>
		public override   void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("scoreTotal");
			baseArr.push("scoreNarrative");
			baseArr.push("scoreLearning");
			baseArr.push("scorePlayer");
			baseArr.push("scene");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// The scene these scores belong to; GetScene and GetSceneICML both return it.
		/// </summary>
		public  icml.Scene scene;
		
		public  runtimeModels.SceneScoreValue scorePlayer;
		
		public  runtimeModels.SceneScoreValue scoreLearning;
		
		public  runtimeModels.SceneScoreValue scoreNarrative;
		
		public  runtimeModels.SceneScoreValue scoreTotal;
	}
}
