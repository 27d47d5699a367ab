/*
 * Simulates a grid of junctions joined by streets, with vehicles that wander from junction to
 * junction, and lets a player press on a vehicle to trigger a stimulus that depends on whether it
 * is breaking a rule at that moment. MelsaTraAGet1City builds the map once in its constructor: it
 * lays out junctions, wires shared street objects between neighbours, removes some streets, marks
 * some one-way and puts traffic lights on some junctions. MelsaTraAGet1 sizes the city from
 * properties and places vehicles on junctions that still have a street. Each frame it updates the
 * city before the vehicles. Each vehicle keeps lastJunction and nextJunction and calls
 * chooseJunction whenever it reaches nextJunction. The __hx_ methods give name-based field access
 * and calls through switches on a hash of the name.
 */
using System;

using haxe.root;

namespace telledex.melsaTra {
	/// <summary>
	/// A square that travels along one street at a time from lastJunction to nextJunction; x and y
	/// are its centre, in the same coordinates as the junctions.
	/// </summary>
	public class MelsaTraAGet1Vehicle : haxe.lang.HxObject {
		
		/// <summary>
		/// Builds an instance without running __hx_ctor, so every field keeps its default;
		/// subclasses chain to it so the vehicle setup runs once, from their own __hx_ctor.
		/// </summary>
		public MelsaTraAGet1Vehicle(haxe.lang.EmptyObject empty) {



		}
		
		/// <summary>
		/// Delegates to the static __hx_ctor so subclasses can run the same setup on themselves.
		/// </summary>
		public MelsaTraAGet1Vehicle(double speed, telledex.melsaTra.MelsaTraAGet1Junction junction, telledex.melsaTra.MelsaTraAGet1City city) {
			__hx_ctor_telledex_melsaTra_MelsaTraAGet1Vehicle(this, speed, junction, city);
		}
		
		
		/// <summary>
		/// Places the vehicle on the given junction and picks its first street at once, so the
		/// junction must have at least one street; init only passes such junctions.
		/// </summary>
		public static void __hx_ctor_telledex_melsaTra_MelsaTraAGet1Vehicle(telledex.melsaTra.MelsaTraAGet1Vehicle __temp_me413, double speed, telledex.melsaTra.MelsaTraAGet1Junction junction, telledex.melsaTra.MelsaTraAGet1City city) {
			// Zero means traffic lights are obeyed.
			__temp_me413.ignoreLightsCount = 0;
			__temp_me413.x = junction.x;
			__temp_me413.y = junction.y;
			__temp_me413.speed = speed;
			// chooseJunction reads lastJunction, so it must be set before the call.
			__temp_me413.lastJunction = junction;
			__temp_me413.chooseJunction();
		}
		
		
		/// <summary>
		/// Returns an instance built through the empty constructor, with no position or street.
		/// </summary>
		public static object __hx_createEmpty() {
			return new telledex.melsaTra.MelsaTraAGet1Vehicle(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Builds a vehicle from an argument array in constructor order: speed (converted to
		/// double), junction, city.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new telledex.melsaTra.MelsaTraAGet1Vehicle(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((telledex.melsaTra.MelsaTraAGet1Junction) (arr[1]) ), ((telledex.melsaTra.MelsaTraAGet1City) (arr[2]) ));
		}


		public telledex.melsaTra.MelsaTraAGet1City city;
		
		public double x;
		
		public double y;
		
		public double speed;
		
		public telledex.melsaTra.MelsaTraAGet1Junction lastJunction;
		
		public telledex.melsaTra.MelsaTraAGet1Junction nextJunction;
		
		public telledex.melsaTra.MelsaTraAGet1Street street;
		
		/// <summary>
		/// Frames left during which this vehicle ignores traffic lights; while above zero, fails()
		/// reports a rule break.
		/// </summary>
		public int ignoreLightsCount;
		
		/// <summary>
		/// Collects the non-null street slots of lastJunction, picks one at random and sets
		/// nextJunction from that street. If the pick is the street the vehicle arrived on, it
		/// draws once more, which lowers but does not rule out an immediate turn back; at a dead
		/// end the only street is the one it came on.
		/// </summary>
		public virtual void chooseJunction() {
			Array<object> availableStreets = new Array<object>();
			{
				int _g = 0;
				int _g1 = 4;
				while (( _g < _g1 )) {
					int i = _g++;
					// Slots 0 to 3 are filled by the city; an empty slot is null.
					if (( this.lastJunction.streets[i] != null )) {
						availableStreets.push(((telledex.melsaTra.MelsaTraAGet1Street) (this.lastJunction.streets[i]) ));
					}
					
				}
				
			}
			
			// getMax gets the last valid index, length - 1.
			telledex.melsaTra.MelsaTraAGet1Street newStreet = ((telledex.melsaTra.MelsaTraAGet1Street) (availableStreets[tools.RandomNumberGenerator.instance.getMax(( availableStreets.length - 1 ))]) );
			if (System.Object.ReferenceEquals(newStreet, this.street)) {
				this.street = ((telledex.melsaTra.MelsaTraAGet1Street) (availableStreets[tools.RandomNumberGenerator.instance.getMax(( availableStreets.length - 1 ))]) );
			}
			else {
				this.street = newStreet;
			}
			
			this.nextJunction = this.street.other(this.lastJunction);
		}
		
		
		/// <summary>
		/// Advances one frame: counts ignoreLightsCount down, may hold the vehicle before a light,
		/// otherwise moves speed px along the axis on which lastJunction and nextJunction differ.
		/// On reaching or passing nextJunction, that junction becomes lastJunction and a new street
		/// is chosen.
		/// </summary>
		public virtual void update() {
			if (( this.ignoreLightsCount > 0 )) {
				this.ignoreLightsCount--;
			}
			
			// Lights are checked only while not ignoring them; each returning branch leaves the
			// vehicle where it is for this frame.
			if (( ( this.ignoreLightsCount == 0 ) && this.nextJunction.trafficLights )) {
				// Horizontal travel (the junctions' x differ) is held within 20 px of the
				// junction's x while allowHorizontal is false. Example: next x 300 and vehicle x
				// 285 give a distance of 15, so it stops.
				if (( ( ( ! (this.nextJunction.allowHorizontal) ) && ( this.nextJunction.x != this.lastJunction.x ) ) && ( System.Math.Abs(((double) (( this.nextJunction.x - this.x )) )) < 20 ) )) {
					// Roughly one held frame in a hundred the vehicle runs the light: with 60 set
					// here, the next update lowers it to 59 and skips this check, so it moves on
					// for 59 frames before obeying lights again.
					if (( tools.RandomNumberGenerator.instance.getMax(100) == 50 )) {
						this.ignoreLightsCount = 60;
					}
					
					return;
				}
				
				// The same rule for vertical travel, using allowVertical and y.
				if (( ( ( ! (this.nextJunction.allowVertical) ) && ( this.nextJunction.y != this.lastJunction.y ) ) && ( System.Math.Abs(((double) (( this.nextJunction.y - this.y )) )) < 20 ) )) {
					if (( tools.RandomNumberGenerator.instance.getMax(100) == 50 )) {
						this.ignoreLightsCount = 60;
					}
					
					return;
				}
				
			}
			
			// Direction comes from comparing the junctions, x first; the city only joins junctions
			// in the same row or column, so one axis differs. If both matched, nothing would move.
			if (( this.lastJunction.x < this.nextJunction.x )) {
				this.x += this.speed;
				// Arrival is tested with >= (or <= when moving back) because a step of speed px
				// may pass the junction's coordinate.
				if (( this.x >= this.nextJunction.x )) {
					this.lastJunction = this.nextJunction;
					this.chooseJunction();
				}
				
			}
			else {
				if (( this.lastJunction.x > this.nextJunction.x )) {
					this.x -= this.speed;
					if (( this.x <= this.nextJunction.x )) {
						this.lastJunction = this.nextJunction;
						this.chooseJunction();
					}
					
				}
				else {
					if (( this.lastJunction.y < this.nextJunction.y )) {
						this.y += this.speed;
						if (( this.y >= this.nextJunction.y )) {
							this.lastJunction = this.nextJunction;
							this.chooseJunction();
						}
						
					}
					else {
						if (( this.lastJunction.y > this.nextJunction.y )) {
							this.y -= this.speed;
							if (( this.y <= this.nextJunction.y )) {
								this.lastJunction = this.nextJunction;
								this.chooseJunction();
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Fills an 8x8 square centred on the vehicle in the colour from color(), which subclasses
		/// override.
		/// </summary>
		public virtual void draw(kha.graphics2.Graphics g) {
			g.set_color(( this.color() ));
			g.fillRect(( this.x - 4.0 ), ( this.y - 4.0 ), 8.0, 8.0);
		}
		
		
		public virtual int color() {
			// White; the alpha argument is left unset, so fromBytes uses its default.
			return kha._Color.Color_Impl_.fromBytes(255, 255, 255, default(global::haxe.lang.Null<int>));
		}
		
		
		/// <summary>
		/// Reports a rule break; for the base vehicle and bikes, this is only running a light.
		/// </summary>
		public virtual bool fails() {
			return ( this.ignoreLightsCount > 0 );
		}
		
		/// <summary>
		/// Sets a numeric field by the hash of its name; ignoreLightsCount is truncated to int.
		/// Unknown hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 23697287:
				{
					this.speed = ((double) (value) );
					return value;
				}
				
				
				case 121:
				{
					this.y = ((double) (value) );
					return value;
				}
				
				
				case 120:
				{
					this.x = ((double) (value) );
					return value;
				}
				
				
				case 879574208:
				{
					this.ignoreLightsCount = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Untyped variant: numbers are converted through the runtime and references are cast. It
		/// also covers the junction, city and street fields.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 879574208:
				{
					this.ignoreLightsCount = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 588996519:
				{
					this.nextJunction = ((telledex.melsaTra.MelsaTraAGet1Junction) (value) );
					return value;
				}
				
				
				case 1521385482:
				{
					this.lastJunction = ((telledex.melsaTra.MelsaTraAGet1Junction) (value) );
					return value;
				}
				
				
				case 1103114667:
				{
					this.city = ((telledex.melsaTra.MelsaTraAGet1City) (value) );
					return value;
				}
				
				
				case 288167939:
				{
					this.street = ((telledex.melsaTra.MelsaTraAGet1Street) (value) );
					return value;
				}
				
				
				case 23697287:
				{
					this.speed = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 121:
				{
					this.y = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 120:
				{
					this.x = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads a field by hash; a method name returns a Closure bound to this instance, so
		/// calling it later reaches the override on this object.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 120:
				{
					return this.x;
				}
				
				
				case 121:
				{
					return this.y;
				}
				
				
				case 23697287:
				{
					return this.speed;
				}
				
				
				case 117802505:
				{
					return new haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 879574208:
				{
					return this.ignoreLightsCount;
				}
				
				
				case 288167939:
				{
					return this.street;
				}
				
				
				case 588996519:
				{
					return this.nextJunction;
				}
				
				
				case 1521385482:
				{
					return this.lastJunction;
				}
				
				
				case 1103114667:
				{
					return this.city;
				}
				
				
				case 2068637909:
				{
					return new haxe.lang.Closure(this, "fails", 2068637909);
				}
				
				
				case 1114647556:
				{
					return new haxe.lang.Closure(this, "draw", 1114647556);
				}
				
				
				case 1247572323:
				{
					return new haxe.lang.Closure(this, "color", 1247572323);
				}
				
				
				case 1865136523:
				{
					return new haxe.lang.Closure(this, "chooseJunction", 1865136523);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric-only read for the double and int fields; anything else falls back to the base
		/// class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 23697287:
				{
					return this.speed;
				}
				
				
				case 121:
				{
					return this.y;
				}
				
				
				case 120:
				{
					return this.x;
				}
				
				
				case 879574208:
				{
					return ((double) (this.ignoreLightsCount) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash; draw takes its Graphics from dynargs[0], and methods with no
		/// result return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 2068637909:
				{
					return this.fails();
				}
				
				
				case 1247572323:
				{
					return this.color();
				}
				
				
				case 1114647556:
				{
					this.draw(((kha.graphics2.Graphics) (dynargs[0]) ));
					break;
				}
				
				
				case 117802505:
				{
					this.update();
					break;
				}
				
				
				case 1865136523:
				{
					this.chooseJunction();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Lists this class's field names, then those of the base class.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("ignoreLightsCount");
			baseArr.push("street");
			baseArr.push("nextJunction");
			baseArr.push("lastJunction");
			baseArr.push("speed");
			baseArr.push("y");
			baseArr.push("x");
			baseArr.push("city");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}


namespace telledex.melsaTra {
	/// <summary>
	/// A vehicle drawn green; it keeps the base fails(), so riding against a one-way street is not
	/// counted.
	/// </summary>
	public class MelsaTraAGet1Bike : telledex.melsaTra.MelsaTraAGet1Vehicle {
		
		public MelsaTraAGet1Bike(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {



		}
		
		/// <summary>
		/// Passes EMPTY to the base so the base setup does not run there; it runs once, through
		/// this class's __hx_ctor.
		/// </summary>
		public MelsaTraAGet1Bike(double speed, telledex.melsaTra.MelsaTraAGet1Junction junction, telledex.melsaTra.MelsaTraAGet1City city) : base(haxe.lang.EmptyObject.EMPTY) {
			__hx_ctor_telledex_melsaTra_MelsaTraAGet1Bike(this, speed, junction, city);
		}
		
		
		/// <summary>
		/// Runs the shared vehicle setup; bikes add no state.
		/// </summary>
		public static void __hx_ctor_telledex_melsaTra_MelsaTraAGet1Bike(telledex.melsaTra.MelsaTraAGet1Bike __temp_me414, double speed, telledex.melsaTra.MelsaTraAGet1Junction junction, telledex.melsaTra.MelsaTraAGet1City city) {
			telledex.melsaTra.MelsaTraAGet1Vehicle.__hx_ctor_telledex_melsaTra_MelsaTraAGet1Vehicle(__temp_me414, speed, junction, city);
		}
		
		
		/// <summary>
		/// new hides the base factory so name-based creation yields a bike.
		/// </summary>
		public new static object __hx_createEmpty() {
			return new telledex.melsaTra.MelsaTraAGet1Bike(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr) {
			return new telledex.melsaTra.MelsaTraAGet1Bike(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((telledex.melsaTra.MelsaTraAGet1Junction) (arr[1]) ), ((telledex.melsaTra.MelsaTraAGet1City) (arr[2]) ));
		}
		
		
		/// <summary>
		/// Green, with default alpha.
		/// </summary>
		public override int color() {
			return kha._Color.Color_Impl_.fromBytes(0, 255, 0, default(global::haxe.lang.Null<int>));
		}
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1247572323:
				{
					return new haxe.lang.Closure(this, "color", 1247572323);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
	}
}


namespace telledex.melsaTra {
	/// <summary>
	/// A red vehicle that also counts driving against a one-way street as a rule break.
	/// </summary>
	public class MelsaTraAGet1Car : telledex.melsaTra.MelsaTraAGet1Vehicle {
		
		public MelsaTraAGet1Car(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {



		}
		
		/// <summary>
		/// As for bikes, the base setup runs once, through __hx_ctor.
		/// </summary>
		public MelsaTraAGet1Car(double speed, telledex.melsaTra.MelsaTraAGet1Junction junction, telledex.melsaTra.MelsaTraAGet1City city) : base(haxe.lang.EmptyObject.EMPTY) {
			__hx_ctor_telledex_melsaTra_MelsaTraAGet1Car(this, speed, junction, city);
		}
		
		
		public static void __hx_ctor_telledex_melsaTra_MelsaTraAGet1Car(telledex.melsaTra.MelsaTraAGet1Car __temp_me415, double speed, telledex.melsaTra.MelsaTraAGet1Junction junction, telledex.melsaTra.MelsaTraAGet1City city) {
			telledex.melsaTra.MelsaTraAGet1Vehicle.__hx_ctor_telledex_melsaTra_MelsaTraAGet1Vehicle(__temp_me415, speed, junction, city);
		}
		
		
		public new static object __hx_createEmpty() {
			return new telledex.melsaTra.MelsaTraAGet1Car(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr) {
			return new telledex.melsaTra.MelsaTraAGet1Car(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((telledex.melsaTra.MelsaTraAGet1Junction) (arr[1]) ), ((telledex.melsaTra.MelsaTraAGet1City) (arr[2]) ));
		}
		
		
		/// <summary>
		/// True while running a light, or on a one-way street when nextJunction is not the street's
		/// junctions[1]. The city makes junctions[1] the lower or right end, so a one-way street
		/// runs down or right, and a car heading up or left on one fails.
		/// </summary>
		public override bool fails() {
			return ( ( this.ignoreLightsCount > 0 ) || ( this.street.oneway && ( ! (System.Object.ReferenceEquals(((telledex.melsaTra.MelsaTraAGet1Junction) (this.street.junctions[1]) ), this.nextJunction)) ) ) );
		}
		
		
		/// <summary>
		/// Red, with default alpha.
		/// </summary>
		public override int color() {
			return kha._Color.Color_Impl_.fromBytes(255, 0, 0, default(global::haxe.lang.Null<int>));
		}
		
		/// <summary>
		/// Color and fails come back as closures bound to this car, so their overrides are the ones
		/// called.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1247572323:
				{
					return new haxe.lang.Closure(this, "color", 1247572323);
				}
				
				
				case 2068637909:
				{
					return new haxe.lang.Closure(this, "fails", 2068637909);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
	}
}


namespace telledex.melsaTra {
	/// <summary>
	/// Holds the junction grid as junctions[column][row] and the area it is laid out in.
	/// </summary>
	public class MelsaTraAGet1City : haxe.lang.HxObject {
		
		public MelsaTraAGet1City(haxe.lang.EmptyObject empty) {



		}
		
		/// <summary>
		/// Delegates to __hx_ctor, where all of the map building happens.
		/// </summary>
		public MelsaTraAGet1City(double x, double y, double width, double height, int rows, int cols, int oneWayCount) {
			__hx_ctor_telledex_melsaTra_MelsaTraAGet1City(this, x, y, width, height, rows, cols, oneWayCount);
		}
		
		
		/// <summary>
		/// Builds the map in this order: junctions, street objects, shared wiring, street removal,
		/// one-way streets, traffic lights. Each step reads what earlier steps set, so the order
		/// must stay. The random loops count only successful picks, so each runs until its target
		/// is met.
		/// </summary>
		public static void __hx_ctor_telledex_melsaTra_MelsaTraAGet1City(telledex.melsaTra.MelsaTraAGet1City __temp_me416, double x, double y, double width, double height, int rows, int cols, int oneWayCount) {
			__temp_me416.x = x;
			__temp_me416.y = y;
			__temp_me416.width = width;
			__temp_me416.height = height;
			__temp_me416.rows = rows;
			__temp_me416.cols = cols;
			// Indexed first by column, then by row.
			__temp_me416.junctions = new Array<object>();
			{
				int _g = 0;
				int _g1 = cols;
				while (( _g < _g1 )) {
					int i = _g++;
					// Each junction sits at the centre of its cell. With width 600 and 6 columns a
					// cell is 100 px wide, so column 0 is at x + 50 and column 5 at x + 550; y
					// works the same way with height and rows.
					__temp_me416.junctions[i] = new Array<object>();
					{
						int _g2 = 0;
						int _g3 = rows;
						while (( _g2 < _g3 )) {
							int j = _g2++;
							((Array<object>) (__temp_me416.junctions[i]) )[j] = new telledex.melsaTra.MelsaTraAGet1Junction(( ( __temp_me416.x + ( ( width / cols ) * ( i + 0.5 ) ) ) ), ( ( __temp_me416.y + ( ( height / rows ) * ( j + 0.5 ) ) ) ));
						}
						
					}
					
				}
				
			}
			
			{
				// First wiring pass: each junction gets a new street in slot 1 toward the next
				// column and in slot 2 toward the next row, except on the last column or row. Each
				// street object is therefore created once, held by its left or upper end.
				int _g4 = 0;
				int _g5 = rows;
				while (( _g4 < _g5 )) {
					int j1 = _g4++;
					{
						int _g21 = 0;
						int _g31 = cols;
						while (( _g21 < _g31 )) {
							int i1 = _g21++;
							if (( i1 < ( cols - 1 ) )) {
								((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (__temp_me416.junctions[i1]) )[j1]) ).streets[1] = new telledex.melsaTra.MelsaTraAGet1Street();
							}
							
							if (( j1 < ( rows - 1 ) )) {
								((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (__temp_me416.junctions[i1]) )[j1]) ).streets[2] = new telledex.melsaTra.MelsaTraAGet1Street();
							}
							
						}
						
					}
					
				}
				
			}
			
			{
				// Second pass shares those objects with their other end: slot 0 takes the slot 2
				// street of the junction at row j - 1, and slot 3 takes the slot 1 street of the
				// junction at column i - 1. It needs every street from the first pass, so it runs
				// as a separate loop.
				int _g6 = 0;
				int _g7 = rows;
				while (( _g6 < _g7 )) {
					int j2 = _g6++;
					{
						int _g22 = 0;
						int _g32 = cols;
						while (( _g22 < _g32 )) {
							int i2 = _g22++;
							if (( j2 > 0 )) {
								telledex.melsaTra.MelsaTraAGet1Street verticalStreetA = ((telledex.melsaTra.MelsaTraAGet1Street) (((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (__temp_me416.junctions[i2]) )[( j2 - 1 )]) ).streets[2]) );
								((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (__temp_me416.junctions[i2]) )[j2]) ).streets[0] = verticalStreetA;
								// junctions[0] is always the upper or left end and junctions[1]
								// the lower or right end; Car.fails relies on this order.
								verticalStreetA.junctions[0] = ((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (__temp_me416.junctions[i2]) )[( j2 - 1 )]) );
								verticalStreetA.junctions[1] = ((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (__temp_me416.junctions[i2]) )[j2]) );
							}
							
							if (( i2 > 0 )) {
								telledex.melsaTra.MelsaTraAGet1Street horizontalStreetA = ((telledex.melsaTra.MelsaTraAGet1Street) (((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (__temp_me416.junctions[( i2 - 1 )]) )[j2]) ).streets[1]) );
								((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (__temp_me416.junctions[i2]) )[j2]) ).streets[3] = horizontalStreetA;
								horizontalStreetA.junctions[0] = ((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (__temp_me416.junctions[( i2 - 1 )]) )[j2]) );
								horizontalStreetA.junctions[1] = ((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (__temp_me416.junctions[i2]) )[j2]) );
							}
							
						}
						
					}
					
				}
				
			}
			
			// Counts every street of the full grid, vertical and horizontal. Example: 4 rows and 6
			// columns give 6*3 + 5*4 = 38.
			int verticalCount = ( ( cols * ( rows - 1 ) ) + ( ( cols - 1 ) * rows ) );
			{
				int _g8 = 0;
				// 5% of that, truncated: 38 streets give (int)1.9 = 1 removal.
				int _g9 = ((int) (( verticalCount * 0.05 )) );
				while (( _g8 < _g9 )) {
					// A random column and row; getMax is given the last valid index.
					int r = tools.RandomNumberGenerator.instance.getMax(( cols - 1 ));
					int re = tools.RandomNumberGenerator.instance.getMax(( rows - 1 ));
					telledex.melsaTra.MelsaTraAGet1Junction j3 = ((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (__temp_me416.junctions[r]) )[re]) );
					int count = 0;
					{
						int _g10 = 0;
						int _g11 = 4;
						while (( _g10 < _g11 )) {
							int k = _g10++;
							if (( j3.streets[k] != null )) {
								count++;
							}
							
						}
						
					}
					
					// Only junctions with at least two streets lose one. The random slot from 0 to
					// 3 may be empty, in which case nothing is counted and the loop tries again.
					if (( count >= 2 )) {
						telledex.melsaTra.MelsaTraAGet1Street st = ((telledex.melsaTra.MelsaTraAGet1Street) (j3.streets[tools.RandomNumberGenerator.instance.getMax(3)]) );
						// Both ends are told, since the street object is shared by two junctions.
						if (( st != null )) {
							((telledex.melsaTra.MelsaTraAGet1Junction) (st.junctions[0]) ).remove(st);
							((telledex.melsaTra.MelsaTraAGet1Junction) (st.junctions[1]) ).remove(st);
							_g8++;
						}
						
					}
					
				}
				
			}
			
			{
				int _g12 = 0;
				// Marks oneWayCount distinct streets, retrying empty or already one-way picks, so
				// oneWayCount must not exceed the streets left; init keeps it within that.
				while (( _g12 < oneWayCount )) {
					int r1 = tools.RandomNumberGenerator.instance.getMax(( cols - 1 ));
					int re1 = tools.RandomNumberGenerator.instance.getMax(( rows - 1 ));
					telledex.melsaTra.MelsaTraAGet1Junction j4 = ((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (__temp_me416.junctions[r1]) )[re1]) );
					telledex.melsaTra.MelsaTraAGet1Street st1 = ((telledex.melsaTra.MelsaTraAGet1Street) (j4.streets[tools.RandomNumberGenerator.instance.getMax(3)]) );
					if (( ( st1 != null ) && ( ! (st1.oneway) ) )) {
						st1.oneway = true;
						_g12++;
					}
					
				}
				
			}
			
			// The same 5% as for removals: 38 streets give one junction with lights.
			int trafficLightsCount = ((int) (( verticalCount * 0.05 )) );
			{
				int _g13 = 0;
				while (( _g13 < trafficLightsCount )) {
					int r2 = tools.RandomNumberGenerator.instance.getMax(( cols - 1 ));
					int re2 = tools.RandomNumberGenerator.instance.getMax(( rows - 1 ));
					telledex.melsaTra.MelsaTraAGet1Junction j5 = ((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (__temp_me416.junctions[r2]) )[re2]) );
					// Picks distinct junctions, retrying ones that already have lights.
					if ( ! (j5.trafficLights) ) {
						j5.trafficLights = true;
						_g13++;
					}
					
				}
				
			}
			
		}
		
		
		public static object __hx_createEmpty() {
			return new telledex.melsaTra.MelsaTraAGet1City(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Builds a city from an argument array in constructor order: x, y, width, height, rows,
		/// cols, oneWayCount.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new telledex.melsaTra.MelsaTraAGet1City(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[3])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[4])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[5])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[6])) ));
		}


		public Array<object> junctions;
		
		public double x;
		
		public double y;
		
		public double width;
		
		public double height;
		
		public int rows;
		
		public int cols;
		
		/// <summary>
		/// Draws every junction and the streets in its slots 1 and 2. Each street is created in
		/// slot 1 or 2 of its left or upper end, so it is drawn from one end instead of twice.
		/// </summary>
		public virtual void draw(kha.graphics2.Graphics g) {
			int _g = 0;
			int _g1 = rows;
			while (( _g < _g1 )) {
				int j = _g++;
				int _g2 = 0;
				int _g3 = cols;
				while (( _g2 < _g3 )) {
					int i = _g2++;
					((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (this.junctions[i]) )[j]) ).draw(g);
					if (( ((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (this.junctions[i]) )[j]) ).streets[1] != null )) {
						((telledex.melsaTra.MelsaTraAGet1Street) (((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (this.junctions[i]) )[j]) ).streets[1]) ).draw(g);
					}
					
					if (( ((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (this.junctions[i]) )[j]) ).streets[2] != null )) {
						((telledex.melsaTra.MelsaTraAGet1Street) (((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (this.junctions[i]) )[j]) ).streets[2]) ).draw(g);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Updates every junction once a frame. Here i walks rows and j walks columns, the reverse
		/// of the constructor's names, so the lookup is junctions[j][i].
		/// </summary>
		public virtual void update() {
			int _g = 0;
			int _g1 = rows;
			while (( _g < _g1 )) {
				int i = _g++;
				int _g2 = 0;
				int _g3 = cols;
				while (( _g2 < _g3 )) {
					int j = _g2++;
					((telledex.melsaTra.MelsaTraAGet1Junction) (((Array<object>) (this.junctions[j]) )[i]) ).update();
				}
				
			}
			
		}
		
		/// <summary>
		/// Numeric writes by hash; rows and cols are truncated to int. Changing them does not
		/// rebuild the junction grid.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1103411251:
				{
					this.cols = ((int) (value) );
					return value;
				}
				
				
				case 1269757209:
				{
					this.rows = ((int) (value) );
					return value;
				}
				
				
				case 1247983110:
				{
					this.width = ((double) (value) );
					return value;
				}
				
				
				case 38537191:
				{
					this.height = ((double) (value) );
					return value;
				}
				
				
				case 121:
				{
					this.y = ((double) (value) );
					return value;
				}
				
				
				case 120:
				{
					this.x = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Untyped writes, which also cover the junctions array.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1103411251:
				{
					this.cols = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1269757209:
				{
					this.rows = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1247983110:
				{
					this.width = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 38537191:
				{
					this.height = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 121:
				{
					this.y = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 120:
				{
					this.x = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 2143858271:
				{
					this.junctions = ((Array<object>) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads by hash; update and draw come back as closures bound to this city.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1103411251:
				{
					return this.cols;
				}
				
				
				case 1269757209:
				{
					return this.rows;
				}
				
				
				case 1247983110:
				{
					return this.width;
				}
				
				
				case 38537191:
				{
					return this.height;
				}
				
				
				case 121:
				{
					return this.y;
				}
				
				
				case 120:
				{
					return this.x;
				}
				
				
				case 2143858271:
				{
					return this.junctions;
				}
				
				
				case 117802505:
				{
					return new haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 1114647556:
				{
					return new haxe.lang.Closure(this, "draw", 1114647556);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric reads; rows and cols are widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1103411251:
				{
					return ((double) (this.cols) );
				}
				
				
				case 1269757209:
				{
					return ((double) (this.rows) );
				}
				
				
				case 1247983110:
				{
					return this.width;
				}
				
				
				case 38537191:
				{
					return this.height;
				}
				
				
				case 121:
				{
					return this.y;
				}
				
				
				case 120:
				{
					return this.x;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls update or draw by hash; both give null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 117802505:
				{
					this.update();
					break;
				}
				
				
				case 1114647556:
				{
					this.draw(((kha.graphics2.Graphics) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Lists this class's field names, then those of the base class.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("cols");
			baseArr.push("rows");
			baseArr.push("height");
			baseArr.push("width");
			baseArr.push("y");
			baseArr.push("x");
			baseArr.push("junctions");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}


namespace telledex.melsaTra {
	/// <summary>
	/// Enumeration with cases 0 to 3; getTag maps an index to its name through __hx_constructs.
	/// </summary>
	public class MelsaTraAGet1Direction : haxe.lang.Enum {
		
		public MelsaTraAGet1Direction(int index) : base(index) {
		}
		
		
		public override string getTag() {
			return telledex.melsaTra.MelsaTraAGet1Direction.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"North", "East", "South", "West"};
		
		public static readonly telledex.melsaTra.MelsaTraAGet1Direction North = new telledex.melsaTra.MelsaTraAGet1Direction(0);
		
		public static readonly telledex.melsaTra.MelsaTraAGet1Direction East = new telledex.melsaTra.MelsaTraAGet1Direction(1);
		
		public static readonly telledex.melsaTra.MelsaTraAGet1Direction South = new telledex.melsaTra.MelsaTraAGet1Direction(2);
		
		public static readonly telledex.melsaTra.MelsaTraAGet1Direction West = new telledex.melsaTra.MelsaTraAGet1Direction(3);
		
	}
}

namespace telledex.melsaTra {
	// The AGet1 traffic game: a city of "Rows" x "Columns" junctions ("One Way Streets" one-way streets) over the
	// element's area, with "Vehicles" white vehicles, "Bikes" and "Cars" driving "Speed" px a frame while the game
	// runs. Pressing on a vehicle triggers the stimulus named by "IsCorrect" when it breaks a rule (fails()), else the
	// one named by "IsIncorrect".
	public class MelsaTraAGet1 : telledex.melsaTra.MelsaTraGame {
		/// <summary>
		/// Built in init; update, render and mouseDown use it and vehicles without checking, so
		/// init must run first.
		/// </summary>
		public telledex.melsaTra.MelsaTraAGet1City city;
		/// <summary>
		/// Vehicles in creation order: plain ones, then bikes, then cars; later ones are drawn on
		/// top.
		/// </summary>
		public global::haxe.root.Array<object> vehicles;

		public MelsaTraAGet1(icml.prototypes.StageElementPrototype prototype) : base(prototype) {
		}

		/// <summary>
		/// Defaults are strings that init reads back as numbers.
		/// </summary>
		public override void propertiesCheck() {
			base.propertiesCheck();
			defaultProperty("Rows", "4");
			defaultProperty("Columns", "6");
			defaultProperty("One Way Streets", "2");
			defaultProperty("Vehicles", "4");
			defaultProperty("Bikes", "2");
			defaultProperty("Cars", "2");
			defaultProperty("Speed", "1");
		}

		public override void init() {
			base.init();
			int rows = tools.PropertyHelper.getInt(properties, "Rows");
			int cols = tools.PropertyHelper.getInt(properties, "Columns");
			// the city's loop ends only when that many streets can be made one-way: at most the streets left
			int streets = cols * (rows - 1) + (cols - 1) * rows;
			// Example: 4 rows and 6 columns give 38 streets, minus the (int)(38*0.05) = 1 the city
			// removes, so at most 37 one-way streets. The subtraction mirrors the city's own
			// removal count.
			int oneWay = System.Math.Min(tools.PropertyHelper.getInt(properties, "One Way Streets"), streets - (int)(streets * 0.05));
			city = new telledex.melsaTra.MelsaTraAGet1City(_x, _y, _width, _height, rows, cols, oneWay);
			// vehicles start at junctions that kept a street (a vehicle at a junction without streets cannot choose one)
			global::haxe.root.Array<object> starts = new global::haxe.root.Array<object>();
			for (int i = 0; i < cols; i++) {
				for (int j = 0; j < rows; j++) {
					telledex.melsaTra.MelsaTraAGet1Junction junction = (telledex.melsaTra.MelsaTraAGet1Junction)((global::haxe.root.Array<object>)city.junctions[i])[j];
					if (junction.streets[0] != null || junction.streets[1] != null || junction.streets[2] != null || junction.streets[3] != null) {
						starts.push(junction);
					}
				}
			}
			double speed = tools.PropertyHelper.getFloat(properties, "Speed");
			vehicles = new global::haxe.root.Array<object>();
			// Kind 0 reads Vehicles, kind 1 Bikes and kind 2 Cars; all kinds share one speed.
			for (int kind = 0; kind < 3; kind++) {
				int count = tools.PropertyHelper.getInt(properties, kind == 0 ? "Vehicles" : kind == 1 ? "Bikes" : "Cars");
				for (int n = 0; n < count && starts.length > 0; n++) {
					// Starts are drawn with replacement, so several vehicles may begin on one
					// junction; if no junction kept a street, no vehicles are made.
					telledex.melsaTra.MelsaTraAGet1Junction start = (telledex.melsaTra.MelsaTraAGet1Junction)starts[tools.RandomNumberGenerator.instance.getMax(starts.length - 1)];
					vehicles.push(kind == 0 ? new telledex.melsaTra.MelsaTraAGet1Vehicle(speed, start, city) : kind == 1 ? new telledex.melsaTra.MelsaTraAGet1Bike(speed, start, city) : new telledex.melsaTra.MelsaTraAGet1Car(speed, start, city));
				}
			}
		}

		/// <summary>
		/// The city is updated first, so the vehicles read junction state already updated for this
		/// frame.
		/// </summary>
		public override void update() {
			if (isRunning()) {
				city.update();
				for (int i = 0; i < vehicles.length; i++) {
					((telledex.melsaTra.MelsaTraAGet1Vehicle)vehicles[i]).update();
				}
			}
		}

		/// <summary>
		/// Junctions and streets are drawn before vehicles, so vehicles appear on top.
		/// </summary>
		public override void render(kha.graphics2.Graphics g) {
			if (isActive()) {
				city.draw(g);
				for (int i = 0; i < vehicles.length; i++) {
					((telledex.melsaTra.MelsaTraAGet1Vehicle)vehicles[i]).draw(g);
				}
			}
		}

		// a press on a vehicle (its 8x8 square, 2 px around) of the running game
		public override void mouseDown(icml.Player player, int x, int y) {
			if (!isRunning()) {
				return;
			}
			// Walks from the last vehicle, the one drawn on top, and handles only the first hit,
			// so overlapping vehicles trigger one stimulus per press.
			for (int i = vehicles.length - 1; i >= 0; i--) {
				telledex.melsaTra.MelsaTraAGet1Vehicle vehicle = (telledex.melsaTra.MelsaTraAGet1Vehicle)vehicles[i];
				if (System.Math.Abs(x - vehicle.x) <= 6 && System.Math.Abs(y - vehicle.y) <= 6) {
					// A vehicle breaking a rule at this moment makes the press correct. A stimulus
					// is triggered only if the element has that property, but the search ends
					// either way.
					string stimulus = vehicle.fails() ? tools.CommonPropertyNames.STIMULUS_CORRECT : tools.CommonPropertyNames.STIMULUS_INCORRECT;
					if (hasProperty(stimulus)) {
						tools.PropertyHelper.getStimulus(properties, stimulus).trigger(player, this);
					}
					return;
				}
			}
		}
	}
}
