/*
 * Keeps per-user counters for several training exercises and writes their values, derived
 * percentages and adaptation verdicts into named program variables. Each increase method bumps a
 * running total, and for many counters a second adaptation-window counter, and then calls
 * setVariable. setVariable turns a key from the caller's properties map into a variable name and
 * writes the text through VariableManager. The adaptation methods read Down and Up limits from the
 * same map, compare them with the window counters, and publish "-", "=" or "+" under "Adaptation
 * Result"; all but setKategoriememoryAdaptationResult then zero their window counters. create
 * builds the shared instance, get_the returns it, reset clears every counter, and the override
 * block at the end lets the runtime read, write, list and invoke members by hash.
 */
namespace telledex.melsaTra {
    /// <summary>
    /// Holds 31 int counters in two families: running feedback totals that only grow until reset,
    /// and "Adaption" twins that the adaptation-result methods clear after each verdict. Not every
    /// total has a twin: the Kategoriememory counts, the right-answer counts, the Stadtplan targets
    /// and the Tagesplan rounds only feed published variables. Both families start at zero, either
    /// through reset in the parameterless constructor or through the C# default in the EmptyObject
    /// constructor.
    /// </summary>
    public class MelsaTraUser : global::haxe.lang.HxObject {
        public static global::telledex.melsaTra.MelsaTraUser the;
        /// <summary>
        /// The shared object; it stays null until create runs, and create never replaces it once
        /// set, so a second create keeps the existing counters.
        /// </summary>
        public static global::telledex.melsaTra.MelsaTraUser instance;
        
        /// <summary>
        /// Denominator of getQuerdenkenAccuracyAdaption; it grows with querdenkenFeedbackOverall
        /// but setQuerdenkenAdaptationResult zeroes it, so it counts only items since the last
        /// verdict.
        /// </summary>
        public int querdenkenFeedbackOverallAdaption;
        /// <summary>
        /// Window wrong and missed counts; their sum is the numerator of the adaptation accuracy,
        /// and they are zeroed together with querdenkenFeedbackOverallAdaption.
        /// </summary>
        public int querdenkenFeedbackWrongAdaption;
        public int querdenkenFeedbackMissedAdaption;
        /// <summary>
        /// Running totals, published on every increase and used by getQuerdenkenAccuracyFeedback;
        /// only reset clears them, so the feedback accuracy covers the whole session, not one
        /// window.
        /// </summary>
        public int querdenkenFeedbackOverall;
        public int querdenkenFeedbackWrong;
        public int querdenkenFeedbackMissed;
        /// <summary>
        /// Published counts with no window twin; setKategoriememoryAdaptationResult judges a rounds
        /// argument instead of these fields.
        /// </summary>
        public int kategoriememoryFeedbackUsed;
        public int kategoriememoryFeedbackRight;
        /// <summary>
        /// Right-answer counts are only published; each Wortfluessigkeit verdict reads its
        /// WrongAdaption counter alone.
        /// </summary>
        public int wortfluessigkeitaFeedbackRight;
        public int wortfluessigkeitaFeedbackWrong;
        /// <summary>
        /// Wrong answers since the last setWortfluessigkeitaAdaptationResult, which compares this
        /// value with the Down and Up limits and then zeroes it; variants b and c below follow the
        /// same layout with their own fields.
        /// </summary>
        public int wortfluessigkeitaFeedbackWrongAdaption;
        public int wortfluessigkeitbFeedbackRight;
        public int wortfluessigkeitbFeedbackWrong;
        public int wortfluessigkeitbFeedbackWrongAdaption;
        public int wortfluessigkeitcFeedbackRight;
        public int wortfluessigkeitcFeedbackWrong;
        public int wortfluessigkeitcFeedbackWrongAdaption;
        /// <summary>
        /// Published only; neither rounds nor right answers feed setTagesplanAdaptionResult, which
        /// reads tagesplanFeedbackWrongAdaption alone.
        /// </summary>
        public int tagesplanFeedbackRounds;
        public int tagesplanFeedbackRight;
        public int tagesplanFeedbackWrong;
        public int tagesplanFeedbackWrongAdaption;
        /// <summary>
        /// Gap totals grow by caller-supplied amounts; updateStadtplanFeedbackAccuracyGaps
        /// publishes right over overall as a percentage.
        /// </summary>
        public int stadtplanFeedbackOverallGaps;
        public int stadtplanFeedbackRightGaps;
        /// <summary>
        /// Window twins of the gap totals; their ratio is one of the two measures in
        /// setStadtplanAdaptionResult, which zeroes them after publishing.
        /// </summary>
        public int stadtplanFeedbackOverallGapsAdaption;
        public int stadtplanFeedbackRightGapsAdaption;
        /// <summary>
        /// Targets have no window twins, so they affect only the published target accuracy and
        /// never the adaptation verdict.
        /// </summary>
        public int stadtplanFeedbackOverallTargets;
        public int stadtplanFeedbackRightTargets;
        /// <summary>
        /// Minimal and taken route lengths give the published route figure 1 - minimal/taken; the
        /// Adaption pair gives the same figure over the current window for the verdict.
        /// </summary>
        public int stadtplanFeedbackMinimalRoute;
        public int stadtplanFeedbackTakenRoute;
        public int stadtplanFeedbackMinimalRouteAdaption;
        public int stadtplanFeedbackTakenRouteAdaption;
        
        /// <summary>
        /// Skips reset; the counters keep the C# default of zero, so the numbers match a fresh
        /// reset, but an overriding reset in a derived type is not run on this path.
        /// </summary>
        public MelsaTraUser(global::haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// Runs the shared construction helper, which calls reset before the object is handed out.
        /// </summary>
        public MelsaTraUser() {
            global::telledex.melsaTra.MelsaTraUser.__hx_ctor_telledex_melsaTra_MelsaTraUser(this);
        }
        
        
        /// <summary>
        /// Construction body kept as a static method taking the instance; it only calls reset, and
        /// because reset is virtual, an override in a derived type runs here.
        /// </summary>
        public static void __hx_ctor_telledex_melsaTra_MelsaTraUser(global::telledex.melsaTra.MelsaTraUser __temp_me489) {
            __temp_me489.reset();
        }
        
        
        /// <summary>
        /// Builds the shared instance on first use; the null check means later calls keep the
        /// existing object together with its counters instead of starting a fresh one.
        /// </summary>
        public static void create() {
            if (object.ReferenceEquals(global::telledex.melsaTra.MelsaTraUser.instance, default(object))) {
                global::telledex.melsaTra.MelsaTraUser.instance = new global::telledex.melsaTra.MelsaTraUser();
            }
        }
        
        
        /// <summary>
        /// Returns the shared instance as is, so the result is null if create has not run yet;
        /// callers that then invoke instance methods need create first.
        /// </summary>
        public static global::telledex.melsaTra.MelsaTraUser get_the() {
            return global::telledex.melsaTra.MelsaTraUser.instance;
        }
        
        
        /// <summary>
        /// Writes value into the program variable that a property names. name selects an entry in
        /// properties, whose .value is cast to icml.Property; its getValue text is the target
        /// variable name. A non-empty target is looked up through VariableManager.instance and
        /// receives value. An empty target only logs a warning, so an unconfigured property drops
        /// that update while the counters in this object still change.
        /// </summary>
        public static void setVariable(string name, string value, global::haxe.ds.StringMap<object> properties) {
            // The cast assumes the entry stored under name holds an icml.Property; any other type
            // there fails the cast with InvalidCastException before anything is written.
            string target = ((global::icml.Property) (properties.@get(name).value) ).getValue();
            // object.Equals compares the string contents here, so only an exactly empty target
            // text takes the warning branch.
            if (!object.Equals(target, "")) {
                global::observer.VariableManager.instance.GetVariableObject(target).SetValue(value);
            }
            else {
                // Logs "WARNING: Property <name> does not contain a valid variable reference"
                // through haxe.Log.trace, with a position object carrying the method, class and
                // file names; nothing is thrown, so the calling method carries on with its next
                // step.
                global::haxe.Log.trace.__hx_invoke2_o(default(double), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("WARNING: Property ", name), " does not contain a valid variable reference"), default(double), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setVariable", "telledex.melsaTra.MelsaTraUser", "MelsaTraUser.hx"}, new int[]{1981972957}, new double[]{((double) (103) )}));
            }
        }
        
        
        /// <summary>
        /// Runtime entry for making an instance without running reset; see the EmptyObject
        /// constructor above for the resulting state.
        /// </summary>
        public static new object __hx_createEmpty() {
            return new global::telledex.melsaTra.MelsaTraUser(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Ignores arr and builds through the parameterless constructor, so any arguments handed in
        /// through the runtime are dropped and the counters start at zero.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            return new global::telledex.melsaTra.MelsaTraUser();
        }
        
        
        /// <summary>
        /// Zeroes all 31 counters, totals and window twins alike, and publishes nothing; the
        /// program variables written earlier keep their last text until the next increase or update
        /// call writes them again.
        /// </summary>
        public virtual void reset() {
            this.querdenkenFeedbackOverall = 0;
            this.querdenkenFeedbackWrong = 0;
            this.querdenkenFeedbackMissed = 0;
            this.querdenkenFeedbackWrongAdaption = 0;
            this.querdenkenFeedbackMissedAdaption = 0;
            this.querdenkenFeedbackOverallAdaption = 0;
            this.kategoriememoryFeedbackUsed = 0;
            this.kategoriememoryFeedbackRight = 0;
            this.wortfluessigkeitaFeedbackRight = 0;
            this.wortfluessigkeitaFeedbackWrong = 0;
            this.wortfluessigkeitaFeedbackWrongAdaption = 0;
            this.wortfluessigkeitbFeedbackRight = 0;
            this.wortfluessigkeitbFeedbackWrong = 0;
            this.wortfluessigkeitbFeedbackWrongAdaption = 0;
            this.wortfluessigkeitcFeedbackRight = 0;
            this.wortfluessigkeitcFeedbackWrong = 0;
            this.wortfluessigkeitcFeedbackWrongAdaption = 0;
            this.tagesplanFeedbackRounds = 0;
            this.tagesplanFeedbackRight = 0;
            this.tagesplanFeedbackWrong = 0;
            this.tagesplanFeedbackWrongAdaption = 0;
            this.stadtplanFeedbackOverallGaps = 0;
            this.stadtplanFeedbackRightGaps = 0;
            this.stadtplanFeedbackOverallGapsAdaption = 0;
            this.stadtplanFeedbackRightGapsAdaption = 0;
            this.stadtplanFeedbackOverallTargets = 0;
            this.stadtplanFeedbackRightTargets = 0;
            this.stadtplanFeedbackMinimalRoute = 0;
            this.stadtplanFeedbackTakenRoute = 0;
            this.stadtplanFeedbackMinimalRouteAdaption = 0;
            this.stadtplanFeedbackTakenRouteAdaption = 0;
        }
        
        
        /// <summary>
        /// Counts one item into both the running and the window total, then publishes the running
        /// total under "Feedback Overall". The increments come first, so the published number
        /// includes this item: the third call after reset publishes "3". The accuracy variable is
        /// not refreshed here; setQuerdenkenFeedbackAccuracy does that.
        /// </summary>
        public virtual void increaseQuerdenkenFeedbackOverall(global::haxe.ds.StringMap<object> properties) {
            this.querdenkenFeedbackOverall++;
            this.querdenkenFeedbackOverallAdaption++;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Overall", global::haxe.root.Std.@string(((object) (this.querdenkenFeedbackOverall) )), properties);
        }
        
        
        /// <summary>
        /// Same pattern for wrong answers; the two wrong counters add to the numerators of both the
        /// feedback and the adaptation accuracy.
        /// </summary>
        public virtual void increaseQuerdenkenFeedbackWrong(global::haxe.ds.StringMap<object> properties) {
            this.querdenkenFeedbackWrong++;
            this.querdenkenFeedbackWrongAdaption++;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Wrong", global::haxe.root.Std.@string(((object) (this.querdenkenFeedbackWrong) )), properties);
        }
        
        
        /// <summary>
        /// Same pattern for missed items, published under "Feedback Missed"; missed and wrong count
        /// equally in both accuracy figures.
        /// </summary>
        public virtual void increaseQuerdenkenFeedbackMissed(global::haxe.ds.StringMap<object> properties) {
            this.querdenkenFeedbackMissed++;
            this.querdenkenFeedbackMissedAdaption++;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Missed", global::haxe.root.Std.@string(((object) (this.querdenkenFeedbackMissed) )), properties);
        }
        
        
        /// <summary>
        /// Share of window items that were neither wrong nor missed, 1 - (wrong + missed) / overall
        /// in double arithmetic. With overall 10, wrong 2 and missed 1 this is 1 - 3/10 = 0.7. If
        /// wrong plus missed exceed overall the result is negative; with all three at zero the
        /// division is 0/0 and the result is NaN.
        /// </summary>
        public virtual double getQuerdenkenAccuracyAdaption() {
            return 1 - ((double) (((this.querdenkenFeedbackWrongAdaption + this.querdenkenFeedbackMissedAdaption))) / ((double) (this.querdenkenFeedbackOverallAdaption) ));
        }
        
        
        /// <summary>
        /// Same formula over the running totals, so adaptation resets do not affect it; overall 20,
        /// wrong 3, missed 1 gives 1 - 4/20 = 0.8.
        /// </summary>
        public virtual double getQuerdenkenAccuracyFeedback() {
            return 1 - ((double) (((this.querdenkenFeedbackWrong + this.querdenkenFeedbackMissed))) / ((double) (this.querdenkenFeedbackOverall) ));
        }
        
        
        /// <summary>
        /// Publishes the running accuracy as percent text under "Feedback Accuracy", for example
        /// 0.8 as "80%" through toPercent; it reads the counters but changes none, so it can be
        /// called as often as needed.
        /// </summary>
        public virtual void setQuerdenkenFeedbackAccuracy(global::haxe.ds.StringMap<object> properties) {
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Accuracy", this.toPercent(this.getQuerdenkenAccuracyFeedback()), properties);
        }
        
        
        /// <summary>
        /// Turns the window accuracy into a verdict and starts a new window.
        /// </summary>
        public virtual void setQuerdenkenAdaptationResult(global::haxe.ds.StringMap<object> properties) {
            double accuracy = this.getQuerdenkenAccuracyAdaption();
            // The limits come from the properties as text and are parsed as floats; the accuracy
            // here is not passed through toPercent, so they must be written as fractions such as
            // "0.6", not as percentages.
            double minAccuracy = global::haxe.root.Std.parseFloat(((global::icml.Property) (properties.@get("Adaptation Accuracy Down").value) ).getValue());
            double maxAccuracy = global::haxe.root.Std.parseFloat(((global::icml.Property) (properties.@get("Adaptation Accuracy Up").value) ).getValue());
            // "=" is the default when the accuracy lies between the limits, limits included. With
            // Down 0.6 and Up 0.8, 0.7 gives "=", 0.5 gives "-" and 0.9 gives "+". Down is tested
            // first, so if Down were set above Up a low value still gets "-". A NaN accuracy fails
            // both comparisons and yields "=".
            string result = "=";
            if ((accuracy < minAccuracy)) {
                result = "-";
            }
            else if ((accuracy > maxAccuracy)) {
                result = "+";
            }
            
            // The verdict is published before the window counters are cleared below, and the next
            // verdict covers only items counted after this call.
            global::telledex.melsaTra.MelsaTraUser.setVariable("Adaptation Result", result, properties);
            // Only the window counters are cleared; the running totals and the published "Feedback
            // Accuracy" text stay as they are.
            this.querdenkenFeedbackWrongAdaption = 0;
            this.querdenkenFeedbackMissedAdaption = 0;
            this.querdenkenFeedbackOverallAdaption = 0;
        }
        
        
        /// <summary>
        /// Increments and publishes "Feedback Used"; this exercise keeps no window counter, so
        /// nothing here feeds its verdict.
        /// </summary>
        public virtual void increaseKategoriememoryFeedbackUsed(global::haxe.ds.StringMap<object> properties) {
            this.kategoriememoryFeedbackUsed++;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Used", global::haxe.root.Std.@string(((object) (this.kategoriememoryFeedbackUsed) )), properties);
        }
        
        
        /// <summary>
        /// Increments and publishes "Feedback Right"; like the used count, it is display only.
        /// </summary>
        public virtual void increaseKategoriememoryFeedbackRight(global::haxe.ds.StringMap<object> properties) {
            this.kategoriememoryFeedbackRight++;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Right", global::haxe.root.Std.@string(((object) (this.kategoriememoryFeedbackRight) )), properties);
        }
        
        
        /// <summary>
        /// Judges a caller-supplied round count rather than stored counters: fewer rounds than
        /// "Adaptation Rounds Down" gives "-", more than "Adaptation Rounds Up" gives "+", anything
        /// else gives "=". With Down 3 and Up 6, rounds 2 gives "-", 4 or 6 gives "=", 7 gives "+".
        /// It keeps no window counters, so it clears nothing.
        /// </summary>
        public virtual void setKategoriememoryAdaptationResult(int rounds, global::haxe.ds.StringMap<object> properties) {
            // parseInt yields a nullable int and .value reads the number from it, so both limits
            // are whole-number text.
            int minRounds = global::haxe.root.Std.parseInt(((global::icml.Property) (properties.@get("Adaptation Rounds Down").value) ).getValue()).value;
            int maxRounds = global::haxe.root.Std.parseInt(((global::icml.Property) (properties.@get("Adaptation Rounds Up").value) ).getValue()).value;
            string result = "=";
            if ((rounds < minRounds)) {
                result = "-";
            }
            else if ((rounds > maxRounds)) {
                result = "+";
            }
            
            global::telledex.melsaTra.MelsaTraUser.setVariable("Adaptation Result", result, properties);
        }
        
        
        /// <summary>
        /// Running right count only; right answers play no part in the Wortfluessigkeit verdict.
        /// </summary>
        public virtual void increaseWortfluessigkeitaFeedbackRight(global::haxe.ds.StringMap<object> properties) {
            this.wortfluessigkeitaFeedbackRight++;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Right", global::haxe.root.Std.@string(((object) (this.wortfluessigkeitaFeedbackRight) )), properties);
        }
        
        
        /// <summary>
        /// Increments both the running and the window wrong count, then publishes the running one
        /// under "Feedback Wrong". Querdenken, Tagesplan and the other variants publish under the
        /// same key, so the variable it reaches depends only on the properties map passed in.
        /// </summary>
        public virtual void increaseWortfluessigkeitaFeedbackWrong(global::haxe.ds.StringMap<object> properties) {
            this.wortfluessigkeitaFeedbackWrong++;
            this.wortfluessigkeitaFeedbackWrongAdaption++;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Wrong", global::haxe.root.Std.@string(((object) (this.wortfluessigkeitaFeedbackWrong) )), properties);
        }
        
        
        /// <summary>
        /// Judges wrong answers, so the directions run opposite to the accuracy-based verdicts:
        /// more wrong answers than "Adaptation Wrong Down" give "-", fewer than "Adaptation Wrong
        /// Up" give "+". With Down 3 and Up 1, four wrong give "-", zero give "+", and one to three
        /// give "=". The "-" test runs first and wins if both apply. The window count is zeroed
        /// after publishing.
        /// </summary>
        public virtual void setWortfluessigkeitaAdaptationResult(global::haxe.ds.StringMap<object> properties) {
            // Both limits are parsed as integers and compared with the integer window count, so a
            // fractional limit text is not supported by this reading.
            int minWrong = global::haxe.root.Std.parseInt(((global::icml.Property) (properties.@get("Adaptation Wrong Down").value) ).getValue()).value;
            int maxWrong = global::haxe.root.Std.parseInt(((global::icml.Property) (properties.@get("Adaptation Wrong Up").value) ).getValue()).value;
            string result = "=";
            if ((this.wortfluessigkeitaFeedbackWrongAdaption > minWrong)) {
                result = "-";
            }
            else if ((this.wortfluessigkeitaFeedbackWrongAdaption < maxWrong)) {
                result = "+";
            }
            
            global::telledex.melsaTra.MelsaTraUser.setVariable("Adaptation Result", result, properties);
            // Clears only the window count; wortfluessigkeitaFeedbackWrong keeps its running total
            // for the "Feedback Wrong" display.
            this.wortfluessigkeitaFeedbackWrongAdaption = 0;
        }
        
        
        /// <summary>
        /// Variant b mirrors variant a with its own fields; the property keys are identical, so the
        /// caller's map decides which variables receive these values.
        /// </summary>
        public virtual void increaseWortfluessigkeitbFeedbackRight(global::haxe.ds.StringMap<object> properties) {
            this.wortfluessigkeitbFeedbackRight++;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Right", global::haxe.root.Std.@string(((object) (this.wortfluessigkeitbFeedbackRight) )), properties);
        }
        
        
        /// <summary>
        /// Bumps variant b's running and window wrong counts before publishing the running count.
        /// </summary>
        public virtual void increaseWortfluessigkeitbFeedbackWrong(global::haxe.ds.StringMap<object> properties) {
            this.wortfluessigkeitbFeedbackWrong++;
            this.wortfluessigkeitbFeedbackWrongAdaption++;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Wrong", global::haxe.root.Std.@string(((object) (this.wortfluessigkeitbFeedbackWrong) )), properties);
        }
        
        
        /// <summary>
        /// Same rule as variant a, applied to wortfluessigkeitbFeedbackWrongAdaption: above Down
        /// gives "-", below Up gives "+", otherwise "=".
        /// </summary>
        public virtual void setWortfluessigkeitbAdaptationResult(global::haxe.ds.StringMap<object> properties) {
            int minWrong = global::haxe.root.Std.parseInt(((global::icml.Property) (properties.@get("Adaptation Wrong Down").value) ).getValue()).value;
            int maxWrong = global::haxe.root.Std.parseInt(((global::icml.Property) (properties.@get("Adaptation Wrong Up").value) ).getValue()).value;
            string result = "=";
            if ((this.wortfluessigkeitbFeedbackWrongAdaption > minWrong)) {
                result = "-";
            }
            else if ((this.wortfluessigkeitbFeedbackWrongAdaption < maxWrong)) {
                result = "+";
            }
            
            global::telledex.melsaTra.MelsaTraUser.setVariable("Adaptation Result", result, properties);
            // Starts variant b's next window; its running wrong total is untouched.
            this.wortfluessigkeitbFeedbackWrongAdaption = 0;
        }
        
        
        /// <summary>
        /// Variant c repeats the pattern with its own fields and the same property keys.
        /// </summary>
        public virtual void increaseWortfluessigkeitcFeedbackRight(global::haxe.ds.StringMap<object> properties) {
            this.wortfluessigkeitcFeedbackRight++;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Right", global::haxe.root.Std.@string(((object) (this.wortfluessigkeitcFeedbackRight) )), properties);
        }
        
        
        /// <summary>
        /// Bumps variant c's running and window wrong counts; the running one is published.
        /// </summary>
        public virtual void increaseWortfluessigkeitcFeedbackWrong(global::haxe.ds.StringMap<object> properties) {
            this.wortfluessigkeitcFeedbackWrong++;
            this.wortfluessigkeitcFeedbackWrongAdaption++;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Wrong", global::haxe.root.Std.@string(((object) (this.wortfluessigkeitcFeedbackWrong) )), properties);
        }
        
        
        /// <summary>
        /// Same rule as variant a, applied to wortfluessigkeitcFeedbackWrongAdaption; with Down 2
        /// and Up 1, three wrong give "-", zero give "+", one or two give "=".
        /// </summary>
        public virtual void setWortfluessigkeitcAdaptationResult(global::haxe.ds.StringMap<object> properties) {
            int minWrong = global::haxe.root.Std.parseInt(((global::icml.Property) (properties.@get("Adaptation Wrong Down").value) ).getValue()).value;
            int maxWrong = global::haxe.root.Std.parseInt(((global::icml.Property) (properties.@get("Adaptation Wrong Up").value) ).getValue()).value;
            string result = "=";
            if ((this.wortfluessigkeitcFeedbackWrongAdaption > minWrong)) {
                result = "-";
            }
            else if ((this.wortfluessigkeitcFeedbackWrongAdaption < maxWrong)) {
                result = "+";
            }
            
            global::telledex.melsaTra.MelsaTraUser.setVariable("Adaptation Result", result, properties);
            // Starts variant c's next window after the verdict has been published.
            this.wortfluessigkeitcFeedbackWrongAdaption = 0;
        }
        
        
        /// <summary>
        /// Publishes the round count under "Feedback Rounds"; it has no window twin and is not part
        /// of the Tagesplan verdict.
        /// </summary>
        public virtual void increaseTagesplanFeedbackRounds(global::haxe.ds.StringMap<object> properties) {
            this.tagesplanFeedbackRounds++;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Rounds", global::haxe.root.Std.@string(((object) (this.tagesplanFeedbackRounds) )), properties);
        }
        
        
        /// <summary>
        /// Running right count for display only.
        /// </summary>
        public virtual void increaseTagesplanFeedbackRight(global::haxe.ds.StringMap<object> properties) {
            this.tagesplanFeedbackRight++;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Right", global::haxe.root.Std.@string(((object) (this.tagesplanFeedbackRight) )), properties);
        }
        
        
        /// <summary>
        /// Bumps both wrong counters; only the window one is read by setTagesplanAdaptionResult.
        /// </summary>
        public virtual void increaseTagesplanFeedbackWrong(global::haxe.ds.StringMap<object> properties) {
            this.tagesplanFeedbackWrong++;
            this.tagesplanFeedbackWrongAdaption++;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Wrong", global::haxe.root.Std.@string(((object) (this.tagesplanFeedbackWrong) )), properties);
        }
        
        
        /// <summary>
        /// Same wrong-count rule as the Wortfluessigkeit verdicts: more wrong than "Adaptation
        /// Wrong Down" gives "-", fewer than "Adaptation Wrong Up" gives "+". With Down 2 and Up 1,
        /// three wrong give "-", zero give "+", one or two give "=".
        /// </summary>
        public virtual void setTagesplanAdaptionResult(global::haxe.ds.StringMap<object> properties) {
            int minWrong = global::haxe.root.Std.parseInt(((global::icml.Property) (properties.@get("Adaptation Wrong Down").value) ).getValue()).value;
            int maxWrong = global::haxe.root.Std.parseInt(((global::icml.Property) (properties.@get("Adaptation Wrong Up").value) ).getValue()).value;
            string result = "=";
            if ((this.tagesplanFeedbackWrongAdaption > minWrong)) {
                result = "-";
            }
            else if ((this.tagesplanFeedbackWrongAdaption < maxWrong)) {
                result = "+";
            }
            
            global::telledex.melsaTra.MelsaTraUser.setVariable("Adaptation Result", result, properties);
            // Zeroes the window wrong count so the next verdict counts only later mistakes.
            this.tagesplanFeedbackWrongAdaption = 0;
        }
        
        
        /// <summary>
        /// Turns a fraction into whole-percent text. The value is clamped to the range 0 to 100,
        /// then multiplied by 100 and rounded: 0.756 becomes 75.6 and "76%", -0.2 becomes 0 and
        /// "0%". The clamp is applied before scaling, so 1.5 passes through and shows as "150%".
        /// </summary>
        public virtual string toPercent(double value) {
            // Min then Max: negative infinity, as produced by the route figure while the taken
            // length is zero, ends up as 0.
            value = global::System.Math.Min(((double) (100) ), ((double) (value) ));
            value = global::System.Math.Max(((double) (0) ), ((double) (value) ));
            // Math.round returns an int, which Runtime.toString renders without decimals before
            // "%" is appended.
            return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.root.Math.round((value * 100))), "%");
        }
        
        
        /// <summary>
        /// Adds amount to both the total and the window gap count, then publishes the total. There
        /// is no check on amount, so zero or negative values are added as given. Accuracy is not
        /// recomputed here; calling updateStadtplanFeedbackAccuracyGaps after both gap counts are
        /// updated keeps the percentage in step with the same round.
        /// </summary>
        public virtual void increaseStadtplanFeedbackOverallGaps(int amount, global::haxe.ds.StringMap<object> properties) {
            this.stadtplanFeedbackOverallGaps += amount;
            this.stadtplanFeedbackOverallGapsAdaption += amount;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Overall Gaps", global::haxe.root.Std.@string(((object) (this.stadtplanFeedbackOverallGaps) )), properties);
        }
        
        
        /// <summary>
        /// Same pattern for correctly filled gaps; the window twin is the numerator of the
        /// verdict's gap ratio.
        /// </summary>
        public virtual void increaseStadtplanFeedbackRightGaps(int amount, global::haxe.ds.StringMap<object> properties) {
            this.stadtplanFeedbackRightGaps += amount;
            this.stadtplanFeedbackRightGapsAdaption += amount;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Right Gaps", global::haxe.root.Std.@string(((object) (this.stadtplanFeedbackRightGaps) )), properties);
        }
        
        
        /// <summary>
        /// Publishes right over overall of the running gap totals as a percentage: 9 of 12 gives
        /// 0.75 and "75%". It reads the counters and changes none.
        /// </summary>
        public virtual void updateStadtplanFeedbackAccuracyGaps(global::haxe.ds.StringMap<object> properties) {
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Accuracy Gaps", this.toPercent(((double) (this.stadtplanFeedbackRightGaps) ) / ((double) (this.stadtplanFeedbackOverallGaps) )), properties);
        }
        
        
        /// <summary>
        /// Adds to the running target total only; targets never reach setStadtplanAdaptionResult.
        /// </summary>
        public virtual void increaseStadtplanFeedbackOverallTargets(int amount, global::haxe.ds.StringMap<object> properties) {
            this.stadtplanFeedbackOverallTargets += amount;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Overall Targets", global::haxe.root.Std.@string(((object) (this.stadtplanFeedbackOverallTargets) )), properties);
        }
        
        
        /// <summary>
        /// Adds to the running right-target total and publishes it; the ratio is refreshed only by
        /// updateStadtplanFeedbackAccuracyTargets.
        /// </summary>
        public virtual void increaseStadtplanFeedbackRightTargets(int amount, global::haxe.ds.StringMap<object> properties) {
            this.stadtplanFeedbackRightTargets += amount;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Right Targets", global::haxe.root.Std.@string(((object) (this.stadtplanFeedbackRightTargets) )), properties);
        }
        
        
        /// <summary>
        /// Publishes right over overall targets as a percentage, for example 3 of 4 as "75%".
        /// </summary>
        public virtual void updateStadtplanFeedbackAccuracyTargets(global::haxe.ds.StringMap<object> properties) {
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Accuracy Targets", this.toPercent(((double) (this.stadtplanFeedbackRightTargets) ) / ((double) (this.stadtplanFeedbackOverallTargets) )), properties);
        }
        
        
        /// <summary>
        /// Publishes 1 - minimal/taken under "Feedback Accuracy Route"; with minimal 8 and taken 10
        /// this is 0.2 and "20%", the extra length as a share of the taken length, so a taken route
        /// equal to the minimal one shows "0%".
        /// </summary>
        public virtual void updateStadtplanFeedbackRoute(global::haxe.ds.StringMap<object> properties) {
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Accuracy Route", this.toPercent((1 - (((double) (this.stadtplanFeedbackMinimalRoute) ) / ((double) (this.stadtplanFeedbackTakenRoute) ))
            )), properties);
        }
        
        
        /// <summary>
        /// Unlike the gap and target methods, both route increases refresh the route percentage
        /// themselves after publishing the length. If this runs before any taken length has been
        /// added, minimal/0 is positive infinity, 1 minus that is negative infinity, and toPercent
        /// clamps it to "0%".
        /// </summary>
        public virtual void increaseStadtplanFeedbackMinimalRoute(int amount, global::haxe.ds.StringMap<object> properties) {
            this.stadtplanFeedbackMinimalRoute += amount;
            this.stadtplanFeedbackMinimalRouteAdaption += amount;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Minimal Route", global::haxe.root.Std.@string(((object) (this.stadtplanFeedbackMinimalRoute) )), properties);
            this.updateStadtplanFeedbackRoute(properties);
        }
        
        
        /// <summary>
        /// Also refreshes the route percentage, so whichever of the two route increases runs second
        /// leaves the figure consistent with both totals.
        /// </summary>
        public virtual void increaseStadtplanFeedbackTakenRoute(int amount, global::haxe.ds.StringMap<object> properties) {
            this.stadtplanFeedbackTakenRoute += amount;
            this.stadtplanFeedbackTakenRouteAdaption += amount;
            global::telledex.melsaTra.MelsaTraUser.setVariable("Feedback Taken Route", global::haxe.root.Std.@string(((object) (this.stadtplanFeedbackTakenRoute) )), properties);
            this.updateStadtplanFeedbackRoute(properties);
        }
        
        
        /// <summary>
        /// Combines two window measures: the gap ratio RightGapsAdaption/OverallGapsAdaption and
        /// the route figure 1 - MinimalRouteAdaption/TakenRouteAdaption. A gap ratio below
        /// "Adaptation Gaps Down" or a route figure above "Adaptation Route Down" gives "-"; "+"
        /// needs a gap ratio above "Adaptation Gaps Up" and a route figure below "Adaptation Route
        /// Up". All four window counters are then zeroed.
        /// </summary>
        public virtual void setStadtplanAdaptionResult(global::haxe.ds.StringMap<object> properties) {
            // All four limits are parsed as floats on the same fraction scale as the two measures,
            // since neither measure passes through toPercent here.
            double minRightGaps = global::haxe.root.Std.parseFloat(((global::icml.Property) (properties.@get("Adaptation Gaps Down").value) ).getValue());
            double maxRightGaps = global::haxe.root.Std.parseFloat(((global::icml.Property) (properties.@get("Adaptation Gaps Up").value) ).getValue());
            double minRouteFactor = global::haxe.root.Std.parseFloat(((global::icml.Property) (properties.@get("Adaptation Route Down").value) ).getValue());
            double maxRouteFactor = global::haxe.root.Std.parseFloat(((global::icml.Property) (properties.@get("Adaptation Route Up").value) ).getValue());
            // With Gaps Down 0.5, Gaps Up 0.8, Route Down 0.3 and Route Up 0.1: 9 of 10 gaps (0.9)
            // with minimal 10 of taken 11 (about 0.09) gives "+"; the same gaps with taken 20
            // (0.5) gives "-"; 7 of 10 gaps with taken 11 gives "=".
            string result = "=";
            // "-" is tested first and needs only one poor measure, so it outweighs a good one. A
            // measure that is NaN because its window is empty fails every comparison, so it can
            // never trigger "-" and blocks "+".
            if ((((((double) (this.stadtplanFeedbackRightGapsAdaption) ) / ((double) (this.stadtplanFeedbackOverallGapsAdaption) ))
             < minRightGaps) || ((1 - (((double) (this.stadtplanFeedbackMinimalRouteAdaption) ) / ((double) (this.stadtplanFeedbackTakenRouteAdaption) ))
            ) > minRouteFactor))) {
                result = "-";
            }
            else if ((((((double) (this.stadtplanFeedbackRightGapsAdaption) ) / ((double) (this.stadtplanFeedbackOverallGapsAdaption) ))
                 > maxRightGaps) && ((1 - (((double) (this.stadtplanFeedbackMinimalRouteAdaption) ) / ((double) (this.stadtplanFeedbackTakenRouteAdaption) ))
                ) < maxRouteFactor))) {
                result = "+";
            }
            
            // The verdict is published before the window counters are cleared; the running totals
            // behind the Feedback variables stay.
            global::telledex.melsaTra.MelsaTraUser.setVariable("Adaptation Result", result, properties);
            this.stadtplanFeedbackOverallGapsAdaption = 0;
            this.stadtplanFeedbackRightGapsAdaption = 0;
            this.stadtplanFeedbackMinimalRouteAdaption = 0;
            this.stadtplanFeedbackTakenRouteAdaption = 0;
        }
        
        
        /// <summary>
        /// Runtime write path for numeric values: the hash picks one of the 31 counters, the double
        /// is cast to int, and the original double is returned. The C# cast truncates toward zero,
        /// so 2.9 stores 2 while the call still returns 2.9. Unlisted hashes go to the base class.
        /// Writes here skip setVariable, so no program variable changes.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    // The same case values pick the same fields in __hx_setField, __hx_getField
                    // and __hx_getField_f, so an added or renamed counter needs a matching case in
                    // all of them.
                    case 1992391606:
                    {
                        // Writing a window counter changes the next setQuerdenkenAdaptationResult
                        // directly, since that method reads these fields without any other source.
                        this.querdenkenFeedbackOverallAdaption = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 141086166:
                    {
                        this.querdenkenFeedbackWrongAdaption = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 195737438:
                    {
                        this.querdenkenFeedbackMissedAdaption = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 2112399408:
                    {
                        // A changed running total affects the next getQuerdenkenAccuracyFeedback
                        // at once, but "Feedback Overall" keeps its old text until the next
                        // increase.
                        this.querdenkenFeedbackOverall = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1390467664:
                    {
                        this.querdenkenFeedbackWrong = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 106560472:
                    {
                        this.querdenkenFeedbackMissed = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 2083431298:
                    {
                        this.kategoriememoryFeedbackUsed = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1808930551:
                    {
                        this.kategoriememoryFeedbackRight = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 2086623913:
                    {
                        this.wortfluessigkeitaFeedbackRight = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1666794490:
                    {
                        this.wortfluessigkeitaFeedbackWrong = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1765929344:
                    {
                        // Setting a window wrong count here, for example to 5, makes the next
                        // setWortfluessigkeitaAdaptationResult compare 5 with its limits.
                        this.wortfluessigkeitaFeedbackWrongAdaption = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1057795592:
                    {
                        this.wortfluessigkeitbFeedbackRight = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 637966169:
                    {
                        this.wortfluessigkeitbFeedbackWrong = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 764427231:
                    {
                        this.wortfluessigkeitbFeedbackWrongAdaption = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 28967271:
                    {
                        this.wortfluessigkeitcFeedbackRight = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1756621496:
                    {
                        this.wortfluessigkeitcFeedbackWrong = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1910408766:
                    {
                        this.wortfluessigkeitcFeedbackWrongAdaption = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 2034723291:
                    {
                        // The "Feedback Rounds" variable keeps its old text until the next
                        // increaseTagesplanFeedbackRounds publishes this field.
                        this.tagesplanFeedbackRounds = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1675284262:
                    {
                        this.tagesplanFeedbackRight = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1255454839:
                    {
                        this.tagesplanFeedbackWrong = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 657566461:
                    {
                        this.tagesplanFeedbackWrongAdaption = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 537430636:
                    {
                        // Gap totals set here show up in the next
                        // updateStadtplanFeedbackAccuracyGaps.
                        this.stadtplanFeedbackOverallGaps = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1682684155:
                    {
                        this.stadtplanFeedbackRightGaps = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1596455410:
                    {
                        this.stadtplanFeedbackOverallGapsAdaption = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1411567489:
                    {
                        this.stadtplanFeedbackRightGapsAdaption = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1334799251:
                    {
                        this.stadtplanFeedbackOverallTargets = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 495091812:
                    {
                        this.stadtplanFeedbackRightTargets = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 1952855622:
                    {
                        // Route lengths written here are not republished;
                        // updateStadtplanFeedbackRoute or the next route increase refreshes the
                        // percentage.
                        this.stadtplanFeedbackMinimalRoute = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 663891744:
                    {
                        this.stadtplanFeedbackTakenRoute = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 993791948:
                    {
                        this.stadtplanFeedbackMinimalRouteAdaption = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 280195750:
                    {
                        this.stadtplanFeedbackTakenRouteAdaption = ((int) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        // Every other hash, including method names, goes to the base, as this
                        // override only handles writes to counters.
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Object-valued twin of __hx_setField_f: Runtime.toInt converts the boxed value before
        /// storing, and the boxed value itself is returned unchanged. It covers the same 31
        /// counters with the same case values and also skips setVariable.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1992391606:
                    {
                        this.querdenkenFeedbackOverallAdaption = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 141086166:
                    {
                        this.querdenkenFeedbackWrongAdaption = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 195737438:
                    {
                        this.querdenkenFeedbackMissedAdaption = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 2112399408:
                    {
                        // Changing the running Querdenken total this way affects
                        // getQuerdenkenAccuracyFeedback straight away but publishes nothing.
                        this.querdenkenFeedbackOverall = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1390467664:
                    {
                        this.querdenkenFeedbackWrong = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 106560472:
                    {
                        this.querdenkenFeedbackMissed = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 2083431298:
                    {
                        this.kategoriememoryFeedbackUsed = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1808930551:
                    {
                        this.kategoriememoryFeedbackRight = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 2086623913:
                    {
                        this.wortfluessigkeitaFeedbackRight = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1666794490:
                    {
                        this.wortfluessigkeitaFeedbackWrong = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1765929344:
                    {
                        this.wortfluessigkeitaFeedbackWrongAdaption = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1057795592:
                    {
                        this.wortfluessigkeitbFeedbackRight = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 637966169:
                    {
                        this.wortfluessigkeitbFeedbackWrong = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 764427231:
                    {
                        this.wortfluessigkeitbFeedbackWrongAdaption = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 28967271:
                    {
                        this.wortfluessigkeitcFeedbackRight = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1756621496:
                    {
                        this.wortfluessigkeitcFeedbackWrong = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1910408766:
                    {
                        this.wortfluessigkeitcFeedbackWrongAdaption = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 2034723291:
                    {
                        // As with the numeric path, the Tagesplan fields change here without any
                        // variable being written.
                        this.tagesplanFeedbackRounds = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1675284262:
                    {
                        this.tagesplanFeedbackRight = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1255454839:
                    {
                        this.tagesplanFeedbackWrong = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 657566461:
                    {
                        this.tagesplanFeedbackWrongAdaption = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 537430636:
                    {
                        // Gap totals set through this path feed the next gap accuracy, while the
                        // window twins below feed the next verdict.
                        this.stadtplanFeedbackOverallGaps = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1682684155:
                    {
                        this.stadtplanFeedbackRightGaps = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1596455410:
                    {
                        this.stadtplanFeedbackOverallGapsAdaption = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1411567489:
                    {
                        this.stadtplanFeedbackRightGapsAdaption = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1334799251:
                    {
                        this.stadtplanFeedbackOverallTargets = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 495091812:
                    {
                        this.stadtplanFeedbackRightTargets = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 1952855622:
                    {
                        // Route values set here take effect in the next route refresh or verdict,
                        // not immediately.
                        this.stadtplanFeedbackMinimalRoute = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 663891744:
                    {
                        this.stadtplanFeedbackTakenRoute = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 993791948:
                    {
                        this.stadtplanFeedbackMinimalRouteAdaption = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 280195750:
                    {
                        this.stadtplanFeedbackTakenRouteAdaption = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    default:
                    {
                        // Unknown hashes fall through to the base implementation with all
                        // arguments passed on.
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Runtime read path by hash: the 31 counters come back boxed as int, and each instance
        /// method comes back as a new haxe.lang.Closure bound to this object with its name and
        /// hash. A new Closure is built on every lookup. Static members such as create and
        /// setVariable have no case here, so their hashes go to the base class with any other
        /// unknown hash.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1992391606:
                    {
                        // Window and running counters read identically; no derived value such as
                        // an accuracy is available as a field, only through the getter methods.
                        return this.querdenkenFeedbackOverallAdaption;
                    }
                    
                    
                    case 141086166:
                    {
                        return this.querdenkenFeedbackWrongAdaption;
                    }
                    
                    
                    case 195737438:
                    {
                        return this.querdenkenFeedbackMissedAdaption;
                    }
                    
                    
                    case 2112399408:
                    {
                        return this.querdenkenFeedbackOverall;
                    }
                    
                    
                    case 1390467664:
                    {
                        return this.querdenkenFeedbackWrong;
                    }
                    
                    
                    case 106560472:
                    {
                        return this.querdenkenFeedbackMissed;
                    }
                    
                    
                    case 2083431298:
                    {
                        return this.kategoriememoryFeedbackUsed;
                    }
                    
                    
                    case 1808930551:
                    {
                        return this.kategoriememoryFeedbackRight;
                    }
                    
                    
                    case 2086623913:
                    {
                        return this.wortfluessigkeitaFeedbackRight;
                    }
                    
                    
                    case 1666794490:
                    {
                        return this.wortfluessigkeitaFeedbackWrong;
                    }
                    
                    
                    case 1765929344:
                    {
                        return this.wortfluessigkeitaFeedbackWrongAdaption;
                    }
                    
                    
                    case 1057795592:
                    {
                        return this.wortfluessigkeitbFeedbackRight;
                    }
                    
                    
                    case 637966169:
                    {
                        return this.wortfluessigkeitbFeedbackWrong;
                    }
                    
                    
                    case 764427231:
                    {
                        return this.wortfluessigkeitbFeedbackWrongAdaption;
                    }
                    
                    
                    case 28967271:
                    {
                        return this.wortfluessigkeitcFeedbackRight;
                    }
                    
                    
                    case 1756621496:
                    {
                        return this.wortfluessigkeitcFeedbackWrong;
                    }
                    
                    
                    case 1910408766:
                    {
                        return this.wortfluessigkeitcFeedbackWrongAdaption;
                    }
                    
                    
                    case 2034723291:
                    {
                        return this.tagesplanFeedbackRounds;
                    }
                    
                    
                    case 1675284262:
                    {
                        return this.tagesplanFeedbackRight;
                    }
                    
                    
                    case 1255454839:
                    {
                        return this.tagesplanFeedbackWrong;
                    }
                    
                    
                    case 657566461:
                    {
                        return this.tagesplanFeedbackWrongAdaption;
                    }
                    
                    
                    case 537430636:
                    {
                        return this.stadtplanFeedbackOverallGaps;
                    }
                    
                    
                    case 1682684155:
                    {
                        return this.stadtplanFeedbackRightGaps;
                    }
                    
                    
                    case 1596455410:
                    {
                        return this.stadtplanFeedbackOverallGapsAdaption;
                    }
                    
                    
                    case 1411567489:
                    {
                        return this.stadtplanFeedbackRightGapsAdaption;
                    }
                    
                    
                    case 1334799251:
                    {
                        return this.stadtplanFeedbackOverallTargets;
                    }
                    
                    
                    case 495091812:
                    {
                        return this.stadtplanFeedbackRightTargets;
                    }
                    
                    
                    case 1952855622:
                    {
                        return this.stadtplanFeedbackMinimalRoute;
                    }
                    
                    
                    case 663891744:
                    {
                        return this.stadtplanFeedbackTakenRoute;
                    }
                    
                    
                    case 993791948:
                    {
                        return this.stadtplanFeedbackMinimalRouteAdaption;
                    }
                    
                    
                    case 280195750:
                    {
                        return this.stadtplanFeedbackTakenRouteAdaption;
                    }
                    
                    
                    // Method cases start here; each Closure carries its own case value as hash,
                    // the same value that __hx_invokeField switches on for that method.
                    case 1724402127:
                    {
                        return new global::haxe.lang.Closure(this, "reset", 1724402127);
                    }
                    
                    
                    case 323477518:
                    {
                        return new global::haxe.lang.Closure(this, "increaseQuerdenkenFeedbackOverall", 323477518);
                    }
                    
                    
                    case 1769455278:
                    {
                        return new global::haxe.lang.Closure(this, "increaseQuerdenkenFeedbackWrong", 1769455278);
                    }
                    
                    
                    case 868936122:
                    {
                        return new global::haxe.lang.Closure(this, "increaseQuerdenkenFeedbackMissed", 868936122);
                    }
                    
                    
                    // The two accuracy getters are exposed as closures like the void methods, not
                    // as readable fields.
                    case 1069612045:
                    {
                        return new global::haxe.lang.Closure(this, "getQuerdenkenAccuracyAdaption", 1069612045);
                    }
                    
                    
                    case 738538796:
                    {
                        return new global::haxe.lang.Closure(this, "getQuerdenkenAccuracyFeedback", 738538796);
                    }
                    
                    
                    case 1353849656:
                    {
                        return new global::haxe.lang.Closure(this, "setQuerdenkenFeedbackAccuracy", 1353849656);
                    }
                    
                    
                    case 1599453290:
                    {
                        return new global::haxe.lang.Closure(this, "setQuerdenkenAdaptationResult", 1599453290);
                    }
                    
                    
                    case 296881888:
                    {
                        return new global::haxe.lang.Closure(this, "increaseKategoriememoryFeedbackUsed", 296881888);
                    }
                    
                    
                    case 692887001:
                    {
                        return new global::haxe.lang.Closure(this, "increaseKategoriememoryFeedbackRight", 692887001);
                    }
                    
                    
                    case 1235642798:
                    {
                        return new global::haxe.lang.Closure(this, "setKategoriememoryAdaptationResult", 1235642798);
                    }
                    
                    
                    case 1924324875:
                    {
                        return new global::haxe.lang.Closure(this, "increaseWortfluessigkeitaFeedbackRight", 1924324875);
                    }
                    
                    
                    case 1504495452:
                    {
                        return new global::haxe.lang.Closure(this, "increaseWortfluessigkeitaFeedbackWrong", 1504495452);
                    }
                    
                    
                    case 334765244:
                    {
                        return new global::haxe.lang.Closure(this, "setWortfluessigkeitaAdaptationResult", 334765244);
                    }
                    
                    
                    case 895496554:
                    {
                        return new global::haxe.lang.Closure(this, "increaseWortfluessigkeitbFeedbackRight", 895496554);
                    }
                    
                    
                    case 475667131:
                    {
                        return new global::haxe.lang.Closure(this, "increaseWortfluessigkeitbFeedbackWrong", 475667131);
                    }
                    
                    
                    case 384298685:
                    {
                        return new global::haxe.lang.Closure(this, "setWortfluessigkeitbAdaptationResult", 384298685);
                    }
                    
                    
                    case 2014151881:
                    {
                        return new global::haxe.lang.Closure(this, "increaseWortfluessigkeitcFeedbackRight", 2014151881);
                    }
                    
                    
                    case 1594322458:
                    {
                        return new global::haxe.lang.Closure(this, "increaseWortfluessigkeitcFeedbackWrong", 1594322458);
                    }
                    
                    
                    case 433832126:
                    {
                        return new global::haxe.lang.Closure(this, "setWortfluessigkeitcAdaptationResult", 433832126);
                    }
                    
                    
                    case 266227257:
                    {
                        return new global::haxe.lang.Closure(this, "increaseTagesplanFeedbackRounds", 266227257);
                    }
                    
                    
                    case 126558344:
                    {
                        return new global::haxe.lang.Closure(this, "increaseTagesplanFeedbackRight", 126558344);
                    }
                    
                    
                    case 1854212569:
                    {
                        return new global::haxe.lang.Closure(this, "increaseTagesplanFeedbackWrong", 1854212569);
                    }
                    
                    
                    case 1821551730:
                    {
                        return new global::haxe.lang.Closure(this, "setTagesplanAdaptionResult", 1821551730);
                    }
                    
                    
                    // toPercent is exposed as a method even though it reads no fields.
                    case 678355594:
                    {
                        return new global::haxe.lang.Closure(this, "toPercent", 678355594);
                    }
                    
                    
                    case 1568870734:
                    {
                        return new global::haxe.lang.Closure(this, "increaseStadtplanFeedbackOverallGaps", 1568870734);
                    }
                    
                    
                    case 37577565:
                    {
                        return new global::haxe.lang.Closure(this, "increaseStadtplanFeedbackRightGaps", 37577565);
                    }
                    
                    
                    case 781470859:
                    {
                        return new global::haxe.lang.Closure(this, "updateStadtplanFeedbackAccuracyGaps", 781470859);
                    }
                    
                    
                    case 725483330:
                    {
                        return new global::haxe.lang.Closure(this, "increaseStadtplanFeedbackRightTargets", 725483330);
                    }
                    
                    
                    case 1649335793:
                    {
                        return new global::haxe.lang.Closure(this, "increaseStadtplanFeedbackOverallTargets", 1649335793);
                    }
                    
                    
                    case 2043053780:
                    {
                        return new global::haxe.lang.Closure(this, "updateStadtplanFeedbackAccuracyTargets", 2043053780);
                    }
                    
                    
                    case 974903764:
                    {
                        return new global::haxe.lang.Closure(this, "updateStadtplanFeedbackRoute", 974903764);
                    }
                    
                    
                    case 35763492:
                    {
                        return new global::haxe.lang.Closure(this, "increaseStadtplanFeedbackMinimalRoute", 35763492);
                    }
                    
                    
                    case 1024825982:
                    {
                        return new global::haxe.lang.Closure(this, "increaseStadtplanFeedbackTakenRoute", 1024825982);
                    }
                    
                    
                    case 1926459738:
                    {
                        return new global::haxe.lang.Closure(this, "setStadtplanAdaptionResult", 1926459738);
                    }
                    
                    
                    default:
                    {
                        // Anything not matched above is resolved by the base class using the same
                        // flags.
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Numeric read path: returns each counter widened to double, which is exact for every int.
        /// Method hashes have no case here, so a numeric read of a method name goes to the base.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1992391606:
                    {
                        return ((double) (this.querdenkenFeedbackOverallAdaption) );
                    }
                    
                    
                    case 141086166:
                    {
                        return ((double) (this.querdenkenFeedbackWrongAdaption) );
                    }
                    
                    
                    case 195737438:
                    {
                        return ((double) (this.querdenkenFeedbackMissedAdaption) );
                    }
                    
                    
                    case 2112399408:
                    {
                        // Returns the running total; the accuracy built from it is not offered
                        // here and has to be computed through getQuerdenkenAccuracyFeedback.
                        return ((double) (this.querdenkenFeedbackOverall) );
                    }
                    
                    
                    case 1390467664:
                    {
                        return ((double) (this.querdenkenFeedbackWrong) );
                    }
                    
                    
                    case 106560472:
                    {
                        return ((double) (this.querdenkenFeedbackMissed) );
                    }
                    
                    
                    case 2083431298:
                    {
                        return ((double) (this.kategoriememoryFeedbackUsed) );
                    }
                    
                    
                    case 1808930551:
                    {
                        return ((double) (this.kategoriememoryFeedbackRight) );
                    }
                    
                    
                    case 2086623913:
                    {
                        return ((double) (this.wortfluessigkeitaFeedbackRight) );
                    }
                    
                    
                    case 1666794490:
                    {
                        return ((double) (this.wortfluessigkeitaFeedbackWrong) );
                    }
                    
                    
                    case 1765929344:
                    {
                        return ((double) (this.wortfluessigkeitaFeedbackWrongAdaption) );
                    }
                    
                    
                    case 1057795592:
                    {
                        return ((double) (this.wortfluessigkeitbFeedbackRight) );
                    }
                    
                    
                    case 637966169:
                    {
                        return ((double) (this.wortfluessigkeitbFeedbackWrong) );
                    }
                    
                    
                    case 764427231:
                    {
                        return ((double) (this.wortfluessigkeitbFeedbackWrongAdaption) );
                    }
                    
                    
                    case 28967271:
                    {
                        return ((double) (this.wortfluessigkeitcFeedbackRight) );
                    }
                    
                    
                    case 1756621496:
                    {
                        return ((double) (this.wortfluessigkeitcFeedbackWrong) );
                    }
                    
                    
                    case 1910408766:
                    {
                        return ((double) (this.wortfluessigkeitcFeedbackWrongAdaption) );
                    }
                    
                    
                    case 2034723291:
                    {
                        // Tagesplan counters are read without any change to their published
                        // variables.
                        return ((double) (this.tagesplanFeedbackRounds) );
                    }
                    
                    
                    case 1675284262:
                    {
                        return ((double) (this.tagesplanFeedbackRight) );
                    }
                    
                    
                    case 1255454839:
                    {
                        return ((double) (this.tagesplanFeedbackWrong) );
                    }
                    
                    
                    case 657566461:
                    {
                        return ((double) (this.tagesplanFeedbackWrongAdaption) );
                    }
                    
                    
                    case 537430636:
                    {
                        return ((double) (this.stadtplanFeedbackOverallGaps) );
                    }
                    
                    
                    case 1682684155:
                    {
                        return ((double) (this.stadtplanFeedbackRightGaps) );
                    }
                    
                    
                    case 1596455410:
                    {
                        return ((double) (this.stadtplanFeedbackOverallGapsAdaption) );
                    }
                    
                    
                    case 1411567489:
                    {
                        return ((double) (this.stadtplanFeedbackRightGapsAdaption) );
                    }
                    
                    
                    case 1334799251:
                    {
                        return ((double) (this.stadtplanFeedbackOverallTargets) );
                    }
                    
                    
                    case 495091812:
                    {
                        return ((double) (this.stadtplanFeedbackRightTargets) );
                    }
                    
                    
                    case 1952855622:
                    {
                        // Route lengths come back as plain totals; the route percentage must be
                        // derived as 1 - minimal/taken.
                        return ((double) (this.stadtplanFeedbackMinimalRoute) );
                    }
                    
                    
                    case 663891744:
                    {
                        return ((double) (this.stadtplanFeedbackTakenRoute) );
                    }
                    
                    
                    case 993791948:
                    {
                        return ((double) (this.stadtplanFeedbackMinimalRouteAdaption) );
                    }
                    
                    
                    case 280195750:
                    {
                        return ((double) (this.stadtplanFeedbackTakenRouteAdaption) );
                    }
                    
                    
                    default:
                    {
                        // Unknown hashes, including every method, are passed to the base with the
                        // same flags.
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1724402127:
                    {
                        this.reset();
                        break;
                    }
                    
                    
                    case 323477518:
                    {
                        // Single-argument map methods take their properties map from dynargs[0].
                        this.increaseQuerdenkenFeedbackOverall(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 1769455278:
                    {
                        this.increaseQuerdenkenFeedbackWrong(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 868936122:
                    {
                        this.increaseQuerdenkenFeedbackMissed(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 1069612045:
                    {
                        // Returns the double boxed as object; a NaN from an empty window is
                        // returned as is.
                        return this.getQuerdenkenAccuracyAdaption();
                    }
                    
                    
                    case 738538796:
                    {
                        return this.getQuerdenkenAccuracyFeedback();
                    }
                    
                    
                    case 1353849656:
                    {
                        this.setQuerdenkenFeedbackAccuracy(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 1599453290:
                    {
                        this.setQuerdenkenAdaptationResult(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 296881888:
                    {
                        this.increaseKategoriememoryFeedbackUsed(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 692887001:
                    {
                        this.increaseKategoriememoryFeedbackRight(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 1235642798:
                    {
                        // Two-argument methods take the int from dynargs[0] and the map from
                        // dynargs[1], matching their parameter order; Runtime.toInt converts the
                        // number before the call.
                        this.setKategoriememoryAdaptationResult(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[1]) ))) ));
                        break;
                    }
                    
                    
                    case 1924324875:
                    {
                        this.increaseWortfluessigkeitaFeedbackRight(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 1504495452:
                    {
                        this.increaseWortfluessigkeitaFeedbackWrong(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 334765244:
                    {
                        this.setWortfluessigkeitaAdaptationResult(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 895496554:
                    {
                        this.increaseWortfluessigkeitbFeedbackRight(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 475667131:
                    {
                        this.increaseWortfluessigkeitbFeedbackWrong(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 384298685:
                    {
                        this.setWortfluessigkeitbAdaptationResult(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 2014151881:
                    {
                        this.increaseWortfluessigkeitcFeedbackRight(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 1594322458:
                    {
                        this.increaseWortfluessigkeitcFeedbackWrong(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 433832126:
                    {
                        this.setWortfluessigkeitcAdaptationResult(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 266227257:
                    {
                        this.increaseTagesplanFeedbackRounds(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 126558344:
                    {
                        this.increaseTagesplanFeedbackRight(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 1854212569:
                    {
                        this.increaseTagesplanFeedbackWrong(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 1821551730:
                    {
                        this.setTagesplanAdaptionResult(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 678355594:
                    {
                        return this.toPercent(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
                    }
                    
                    
                    case 1568870734:
                    {
                        // The Stadtplan increases take their amount from dynargs[0] and the map
                        // from dynargs[1], like setKategoriememoryAdaptationResult.
                        this.increaseStadtplanFeedbackOverallGaps(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[1]) ))) ));
                        break;
                    }
                    
                    
                    case 37577565:
                    {
                        this.increaseStadtplanFeedbackRightGaps(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[1]) ))) ));
                        break;
                    }
                    
                    
                    case 781470859:
                    {
                        this.updateStadtplanFeedbackAccuracyGaps(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 1649335793:
                    {
                        this.increaseStadtplanFeedbackOverallTargets(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[1]) ))) ));
                        break;
                    }
                    
                    
                    case 725483330:
                    {
                        this.increaseStadtplanFeedbackRightTargets(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[1]) ))) ));
                        break;
                    }
                    
                    
                    case 2043053780:
                    {
                        this.updateStadtplanFeedbackAccuracyTargets(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 974903764:
                    {
                        this.updateStadtplanFeedbackRoute(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 35763492:
                    {
                        // Invoking either route increase also runs updateStadtplanFeedbackRoute
                        // inside that method, so the route percentage is refreshed on this path
                        // too.
                        this.increaseStadtplanFeedbackMinimalRoute(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[1]) ))) ));
                        break;
                    }
                    
                    
                    case 1024825982:
                    {
                        this.increaseStadtplanFeedbackTakenRoute(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[1]) ))) ));
                        break;
                    }
                    
                    
                    case 1926459738:
                    {
                        this.setStadtplanAdaptionResult(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
                // Reached only after a void method has run; the runtime receives null as its
                // result.
                return default(object);
            }
        }
        
        
        /// <summary>
        /// Appends the names of all 31 counters, in reverse declaration order, then lets the base
        /// add its own; methods are not listed. A new counter needs its name added here as well as
        /// cases in the get and set switches.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("stadtplanFeedbackTakenRouteAdaption");
            baseArr.push("stadtplanFeedbackMinimalRouteAdaption");
            baseArr.push("stadtplanFeedbackTakenRoute");
            baseArr.push("stadtplanFeedbackMinimalRoute");
            baseArr.push("stadtplanFeedbackRightTargets");
            baseArr.push("stadtplanFeedbackOverallTargets");
            baseArr.push("stadtplanFeedbackRightGapsAdaption");
            baseArr.push("stadtplanFeedbackOverallGapsAdaption");
            baseArr.push("stadtplanFeedbackRightGaps");
            baseArr.push("stadtplanFeedbackOverallGaps");
            baseArr.push("tagesplanFeedbackWrongAdaption");
            baseArr.push("tagesplanFeedbackWrong");
            baseArr.push("tagesplanFeedbackRight");
            baseArr.push("tagesplanFeedbackRounds");
            baseArr.push("wortfluessigkeitcFeedbackWrongAdaption");
            baseArr.push("wortfluessigkeitcFeedbackWrong");
            baseArr.push("wortfluessigkeitcFeedbackRight");
            baseArr.push("wortfluessigkeitbFeedbackWrongAdaption");
            baseArr.push("wortfluessigkeitbFeedbackWrong");
            baseArr.push("wortfluessigkeitbFeedbackRight");
            baseArr.push("wortfluessigkeitaFeedbackWrongAdaption");
            baseArr.push("wortfluessigkeitaFeedbackWrong");
            baseArr.push("wortfluessigkeitaFeedbackRight");
            baseArr.push("kategoriememoryFeedbackRight");
            baseArr.push("kategoriememoryFeedbackUsed");
            baseArr.push("querdenkenFeedbackMissed");
            baseArr.push("querdenkenFeedbackWrong");
            baseArr.push("querdenkenFeedbackOverall");
            baseArr.push("querdenkenFeedbackMissedAdaption");
            baseArr.push("querdenkenFeedbackWrongAdaption");
            baseArr.push("querdenkenFeedbackOverallAdaption");
            // The base is called last, so this class's names come before the base names in
            // baseArr.
            base.__hx_getFields(baseArr);
        }
    }
}
