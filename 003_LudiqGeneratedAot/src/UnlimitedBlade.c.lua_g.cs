/*
 * Each method applies one of UnityEngine.Object's operators (==, != or the bool conversion) to
 * null locals, then closes StaticFunctionInvoker over matching type arguments, builds one with a
 * null constructor argument and calls Invoke twice. No method calls another or shares state, and
 * none returns a value, so their only lasting effect is that these operator methods and
 * constructed generic types appear in the compiled assembly. Code compiled ahead of time can only
 * use generic instantiations that exist at build time. Every local is typed UnityEngine.Object,
 * whatever the method name suggests.
 */
namespace Ludiq.Generated.Aot {
    using System;
    using UnityEngine;
    using UnityEngine.UI;
    
    
    public partial class AotStubs {
        
        /// <summary>
        /// Puts a call to UnityEngine.Object's bool conversion into compiled code; the method has
        /// no parameters and returns nothing, so running it hands no result back to a caller.
        /// </summary>
        public static void GUIData_SocketSlot_op_Implicit() {
            // Written as UnityEngine.Object in full because the file imports both System and
            // UnityEngine, and a bare Object would be ambiguous between System.Object and
            // UnityEngine.Object, which stops compilation.
            UnityEngine.Object SocketSlot = null;
            // The explicit cast runs UnityEngine.Object's implicit bool operator, which returns
            // true only for a non-null, live object, so with the null above the result is false.
            // The local named Boolean does not clash with the type because the type is spelled
            // System.Boolean.
            System.Boolean Boolean = ((System.Boolean)(SocketSlot));
            // Two type arguments fit a one-operand operator: the UnityEngine.Object operand, then
            // the System.Boolean result. Inside this method the simple name means this local, not
            // the method with the same name.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIData_SocketSlot_op_Implicit;
            // The new expression makes the closed type StaticFunctionInvoker<UnityEngine.Object,
            // System.Boolean> and its constructor part of the compiled code.
            GUIData_SocketSlot_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // Calls Invoke with a null first argument followed by the single operand, so that call
            // on this closed type is compiled in.
            GUIData_SocketSlot_op_Implicit.Invoke(null, SocketSlot);
            // A second call with only the null argument uses a different argument count, so both
            // call shapes exist in compiled code for this closed type.
            GUIData_SocketSlot_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Covers the two-operand != operator. Every other name prefix here has ==, != and bool
        /// stubs, but this one has no == stub.
        /// </summary>
        public static void GUIData_SocketSlot_op_Inequality() {
            UnityEngine.Object SocketSlot = null;
            UnityEngine.Object SocketSlot_1 = null;
            // UnityEngine.Object's != is the negation of its ==. With both operands null, == is
            // true, so this yields false.
            System.Boolean Boolean = (SocketSlot != SocketSlot_1);
            // Three type arguments: two UnityEngine.Object operands, then the System.Boolean
            // result. This closes a different generic type than the two-argument invoker in the
            // bool stubs.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIData_SocketSlot_op_Inequality;
            GUIData_SocketSlot_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // Both operands follow the null first argument, in the same order as in the !=
            // expression above.
            GUIData_SocketSlot_op_Inequality.Invoke(null, SocketSlot, SocketSlot_1);
            GUIData_SocketSlot_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// References UnityEngine.Object's == operator. Unity overloads it so that a destroyed
        /// object compares equal to null, not just by reference.
        /// </summary>
        public static void GUIData_Stage_op_Equality() {
            UnityEngine.Object Stage = null;
            UnityEngine.Object Stage_1 = null;
            // Worked case: both locals are null, so == returns true; the local only gives the
            // operator call a place for its result.
            System.Boolean Boolean = (Stage == Stage_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIData_Stage_op_Equality;
            // Declaring the invoker and assigning it on separate lines behaves the same in C# as
            // one initialized declaration.
            GUIData_Stage_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIData_Stage_op_Equality.Invoke(null, Stage, Stage_1);
            GUIData_Stage_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool-conversion stub that differs from the SocketSlot one only in names; the local is
        /// still UnityEngine.Object.
        /// </summary>
        public static void GUIData_Stage_op_Implicit() {
            UnityEngine.Object Stage = null;
            // An explicit cast is allowed on a conversion declared implicit, and it calls the same
            // operator.
            System.Boolean Boolean = ((System.Boolean)(Stage));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIData_Stage_op_Implicit;
            GUIData_Stage_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIData_Stage_op_Implicit.Invoke(null, Stage);
            GUIData_Stage_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for this prefix; along with the == and bool stubs above, it completes
        /// the usual set of three.
        /// </summary>
        public static void GUIData_Stage_op_Inequality() {
            UnityEngine.Object Stage = null;
            UnityEngine.Object Stage_1 = null;
            // Traced with the null operands: Stage == Stage_1 is true, so Stage != Stage_1 is
            // false.
            System.Boolean Boolean = (Stage != Stage_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIData_Stage_op_Inequality;
            GUIData_Stage_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIData_Stage_op_Inequality.Invoke(null, Stage, Stage_1);
            GUIData_Stage_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// Every method name must stay unique across all declarations of the partial class
        /// AotStubs, because they merge into one class at compile time.
        /// </summary>
        public static void GUIData_Statistics_op_Equality() {
            UnityEngine.Object Statistics = null;
            UnityEngine.Object Statistics_1 = null;
            // UnityEngine.Object's == takes null operands without throwing, so comparing two null
            // locals is a valid expression to run.
            System.Boolean Boolean = (Statistics == Statistics_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIData_Statistics_op_Equality;
            GUIData_Statistics_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIData_Statistics_op_Equality.Invoke(null, Statistics, Statistics_1);
            GUIData_Statistics_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// The operand's name suggests a specific kind of object, but only UnityEngine.Object's
        /// conversion is referenced here.
        /// </summary>
        public static void GUIData_Statistics_op_Implicit() {
            UnityEngine.Object Statistics = null;
            // If a destroyed Unity object were put in place of null, this conversion would still
            // give false, because the operator checks the native object as well as the reference.
            System.Boolean Boolean = ((System.Boolean)(Statistics));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIData_Statistics_op_Implicit;
            GUIData_Statistics_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIData_Statistics_op_Implicit.Invoke(null, Statistics);
            GUIData_Statistics_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; its invoker uses the same three type arguments as the == stub above, so
        /// both close one and the same generic type.
        /// </summary>
        public static void GUIData_Statistics_op_Inequality() {
            UnityEngine.Object Statistics = null;
            UnityEngine.Object Statistics_1 = null;
            // Same operator as every other != stub here, since all operands share the
            // UnityEngine.Object type.
            System.Boolean Boolean = (Statistics != Statistics_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIData_Statistics_op_Inequality;
            GUIData_Statistics_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIData_Statistics_op_Inequality.Invoke(null, Statistics, Statistics_1);
            GUIData_Statistics_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// For == and !=, the invoker's type arguments follow the operator's signature: operand
        /// types in order, then System.Boolean. Changing the operand type in the expression without
        /// changing the invoker breaks that match.
        /// </summary>
        public static void GUIData_TimeRank_op_Equality() {
            UnityEngine.Object TimeRank = null;
            UnityEngine.Object TimeRank_1 = null;
            // Result for the null locals: true.
            System.Boolean Boolean = (TimeRank == TimeRank_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIData_TimeRank_op_Equality;
            GUIData_TimeRank_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIData_TimeRank_op_Equality.Invoke(null, TimeRank, TimeRank_1);
            GUIData_TimeRank_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool-conversion stub; its invoker uses the two-argument closed type shared by every bool
        /// stub here.
        /// </summary>
        public static void GUIData_TimeRank_op_Implicit() {
            UnityEngine.Object TimeRank = null;
            // With a null operand the conversion yields false.
            System.Boolean Boolean = ((System.Boolean)(TimeRank));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIData_TimeRank_op_Implicit;
            GUIData_TimeRank_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIData_TimeRank_op_Implicit.Invoke(null, TimeRank);
            GUIData_TimeRank_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub whose body repeats the two-operand layout; only the identifiers change.
        /// </summary>
        public static void GUIData_TimeRank_op_Inequality() {
            UnityEngine.Object TimeRank = null;
            UnityEngine.Object TimeRank_1 = null;
            // Evaluates to false for the two null locals.
            System.Boolean Boolean = (TimeRank != TimeRank_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIData_TimeRank_op_Inequality;
            GUIData_TimeRank_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIData_TimeRank_op_Inequality.Invoke(null, TimeRank, TimeRank_1);
            GUIData_TimeRank_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// The underscore-joined name has an extra segment, but the body is unchanged: two
        /// UnityEngine.Object locals compared with ==.
        /// </summary>
        public static void GUIData_TimeRank_Ranking_op_Equality() {
            UnityEngine.Object Ranking = null;
            UnityEngine.Object Ranking_1 = null;
            // Operand order does not matter for this result: null == null is true either way.
            System.Boolean Boolean = (Ranking == Ranking_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIData_TimeRank_Ranking_op_Equality;
            GUIData_TimeRank_Ranking_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIData_TimeRank_Ranking_op_Equality.Invoke(null, Ranking, Ranking_1);
            GUIData_TimeRank_Ranking_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// The method is public and static, so any code that can see AotStubs can call it without
        /// an instance.
        /// </summary>
        public static void GUIData_TimeRank_Ranking_op_Implicit() {
            UnityEngine.Object Ranking = null;
            // False here, since the operand is the null reference.
            System.Boolean Boolean = ((System.Boolean)(Ranking));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIData_TimeRank_Ranking_op_Implicit;
            GUIData_TimeRank_Ranking_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIData_TimeRank_Ranking_op_Implicit.Invoke(null, Ranking);
            GUIData_TimeRank_Ranking_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the extended name; the expression and the invoker still refer only
        /// to UnityEngine.Object.
        /// </summary>
        public static void GUIData_TimeRank_Ranking_op_Inequality() {
            UnityEngine.Object Ranking = null;
            UnityEngine.Object Ranking_1 = null;
            System.Boolean Boolean = (Ranking != Ranking_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIData_TimeRank_Ranking_op_Inequality;
            GUIData_TimeRank_Ranking_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIData_TimeRank_Ranking_op_Inequality.Invoke(null, Ranking, Ranking_1);
            GUIData_TimeRank_Ranking_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub. The result depends only on the two null locals: true.
        /// </summary>
        public static void GUIData_TimeRank_Reward_op_Equality() {
            UnityEngine.Object Reward = null;
            UnityEngine.Object Reward_1 = null;
            // Comparing two distinct variables that both hold null still gives true, because the
            // overload treats both sides as null.
            System.Boolean Boolean = (Reward == Reward_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIData_TimeRank_Reward_op_Equality;
            GUIData_TimeRank_Reward_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIData_TimeRank_Reward_op_Equality.Invoke(null, Reward, Reward_1);
            GUIData_TimeRank_Reward_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub. The local's name, like others in this file, is only an identifier; it is
        /// still UnityEngine.Object.
        /// </summary>
        public static void GUIData_TimeRank_Reward_op_Implicit() {
            UnityEngine.Object Reward = null;
            System.Boolean Boolean = ((System.Boolean)(Reward));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIData_TimeRank_Reward_op_Implicit;
            GUIData_TimeRank_Reward_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIData_TimeRank_Reward_op_Implicit.Invoke(null, Reward);
            GUIData_TimeRank_Reward_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; with null operands its expression gives false, the opposite of the ==
        /// stub above.
        /// </summary>
        public static void GUIData_TimeRank_Reward_op_Inequality() {
            UnityEngine.Object Reward = null;
            UnityEngine.Object Reward_1 = null;
            System.Boolean Boolean = (Reward != Reward_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIData_TimeRank_Reward_op_Inequality;
            GUIData_TimeRank_Reward_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIData_TimeRank_Reward_op_Inequality.Invoke(null, Reward, Reward_1);
            GUIData_TimeRank_Reward_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub with a single-segment suffix after the GUIData prefix.
        /// </summary>
        public static void GUIData_TowerStageRankUser_op_Equality() {
            UnityEngine.Object TowerStageRankUser = null;
            UnityEngine.Object TowerStageRankUser_1 = null;
            // True for the two null locals, as in every == stub here.
            System.Boolean Boolean = (TowerStageRankUser == TowerStageRankUser_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIData_TowerStageRankUser_op_Equality;
            GUIData_TowerStageRankUser_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIData_TowerStageRankUser_op_Equality.Invoke(null, TowerStageRankUser, TowerStageRankUser_1);
            GUIData_TowerStageRankUser_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool-conversion stub; calling it has no side effect beyond what the operator and the
        /// invoker calls themselves do.
        /// </summary>
        public static void GUIData_TowerStageRankUser_op_Implicit() {
            UnityEngine.Object TowerStageRankUser = null;
            System.Boolean Boolean = ((System.Boolean)(TowerStageRankUser));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIData_TowerStageRankUser_op_Implicit;
            GUIData_TowerStageRankUser_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIData_TowerStageRankUser_op_Implicit.Invoke(null, TowerStageRankUser);
            GUIData_TowerStageRankUser_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub. It is independent of its neighbours and can be run in any order
        /// relative to them.
        /// </summary>
        public static void GUIData_TowerStageRankUser_op_Inequality() {
            UnityEngine.Object TowerStageRankUser = null;
            UnityEngine.Object TowerStageRankUser_1 = null;
            System.Boolean Boolean = (TowerStageRankUser != TowerStageRankUser_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIData_TowerStageRankUser_op_Inequality;
            GUIData_TowerStageRankUser_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIData_TowerStageRankUser_op_Inequality.Invoke(null, TowerStageRankUser, TowerStageRankUser_1);
            GUIData_TowerStageRankUser_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub whose local is named Unit; it has no relation to any unit type and is
        /// plain UnityEngine.Object.
        /// </summary>
        public static void GUIData_Unit_op_Equality() {
            UnityEngine.Object Unit = null;
            UnityEngine.Object Unit_1 = null;
            System.Boolean Boolean = (Unit == Unit_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIData_Unit_op_Equality;
            GUIData_Unit_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIData_Unit_op_Equality.Invoke(null, Unit, Unit_1);
            GUIData_Unit_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub; the cast gives false for the null Unit local.
        /// </summary>
        public static void GUIData_Unit_op_Implicit() {
            UnityEngine.Object Unit = null;
            System.Boolean Boolean = ((System.Boolean)(Unit));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIData_Unit_op_Implicit;
            GUIData_Unit_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIData_Unit_op_Implicit.Invoke(null, Unit);
            GUIData_Unit_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; Unit != Unit_1 gives false because both are null.
        /// </summary>
        public static void GUIData_Unit_op_Inequality() {
            UnityEngine.Object Unit = null;
            UnityEngine.Object Unit_1 = null;
            System.Boolean Boolean = (Unit != Unit_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIData_Unit_op_Inequality;
            GUIData_Unit_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIData_Unit_op_Inequality.Invoke(null, Unit, Unit_1);
            GUIData_Unit_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// First stub with the Guide prefix; the body follows the same two-null-operand == layout
        /// as the GUIData stubs.
        /// </summary>
        public static void Guide_Direction_op_Equality() {
            UnityEngine.Object Direction = null;
            UnityEngine.Object Direction_1 = null;
            System.Boolean Boolean = (Direction == Direction_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> Guide_Direction_op_Equality;
            Guide_Direction_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            Guide_Direction_op_Equality.Invoke(null, Direction, Direction_1);
            Guide_Direction_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub for this prefix; its invoker is the two-argument closed type.
        /// </summary>
        public static void Guide_Direction_op_Implicit() {
            UnityEngine.Object Direction = null;
            System.Boolean Boolean = ((System.Boolean)(Direction));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> Guide_Direction_op_Implicit;
            Guide_Direction_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            Guide_Direction_op_Implicit.Invoke(null, Direction);
            Guide_Direction_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; the expression yields false for the two null locals.
        /// </summary>
        public static void Guide_Direction_op_Inequality() {
            UnityEngine.Object Direction = null;
            UnityEngine.Object Direction_1 = null;
            System.Boolean Boolean = (Direction != Direction_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> Guide_Direction_op_Inequality;
            Guide_Direction_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            Guide_Direction_op_Inequality.Invoke(null, Direction, Direction_1);
            Guide_Direction_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; the null locals make the result true.
        /// </summary>
        public static void Guide_Speech_op_Equality() {
            UnityEngine.Object Speech = null;
            UnityEngine.Object Speech_1 = null;
            System.Boolean Boolean = (Speech == Speech_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> Guide_Speech_op_Equality;
            Guide_Speech_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            Guide_Speech_op_Equality.Invoke(null, Speech, Speech_1);
            Guide_Speech_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub; returns nothing to its caller, and the conversion result stays in a local.
        /// </summary>
        public static void Guide_Speech_op_Implicit() {
            UnityEngine.Object Speech = null;
            System.Boolean Boolean = ((System.Boolean)(Speech));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> Guide_Speech_op_Implicit;
            Guide_Speech_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            Guide_Speech_op_Implicit.Invoke(null, Speech);
            Guide_Speech_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; its invoker is built and called the same way as in the == stub above.
        /// </summary>
        public static void Guide_Speech_op_Inequality() {
            UnityEngine.Object Speech = null;
            UnityEngine.Object Speech_1 = null;
            System.Boolean Boolean = (Speech != Speech_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> Guide_Speech_op_Inequality;
            Guide_Speech_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            Guide_Speech_op_Inequality.Invoke(null, Speech, Speech_1);
            Guide_Speech_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub whose locals are named UI and UI_1. These are plain variables and do not
        /// refer to the imported UnityEngine.UI namespace.
        /// </summary>
        public static void Guide_UI_op_Equality() {
            UnityEngine.Object UI = null;
            UnityEngine.Object UI_1 = null;
            // Inside this method the simple name UI means the local, so the comparison uses the
            // two null locals: true.
            System.Boolean Boolean = (UI == UI_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> Guide_UI_op_Equality;
            Guide_UI_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            Guide_UI_op_Equality.Invoke(null, UI, UI_1);
            Guide_UI_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub with a local named UI; with null the conversion gives false.
        /// </summary>
        public static void Guide_UI_op_Implicit() {
            UnityEngine.Object UI = null;
            System.Boolean Boolean = ((System.Boolean)(UI));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> Guide_UI_op_Implicit;
            Guide_UI_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            Guide_UI_op_Implicit.Invoke(null, UI);
            Guide_UI_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the UI locals; the result is false.
        /// </summary>
        public static void Guide_UI_op_Inequality() {
            UnityEngine.Object UI = null;
            UnityEngine.Object UI_1 = null;
            System.Boolean Boolean = (UI != UI_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> Guide_UI_op_Inequality;
            Guide_UI_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            Guide_UI_op_Inequality.Invoke(null, UI, UI_1);
            Guide_UI_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub whose name has no second segment; the locals are still UnityEngine.Object.
        /// </summary>
        public static void GuideObject_op_Equality() {
            UnityEngine.Object GuideObject = null;
            UnityEngine.Object GuideObject_1 = null;
            System.Boolean Boolean = (GuideObject == GuideObject_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GuideObject_op_Equality;
            GuideObject_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GuideObject_op_Equality.Invoke(null, GuideObject, GuideObject_1);
            GuideObject_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub; the cast calls UnityEngine.Object's operator, not any conversion declared on
        /// a type of the same name.
        /// </summary>
        public static void GuideObject_op_Implicit() {
            UnityEngine.Object GuideObject = null;
            System.Boolean Boolean = ((System.Boolean)(GuideObject));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GuideObject_op_Implicit;
            GuideObject_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GuideObject_op_Implicit.Invoke(null, GuideObject);
            GuideObject_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; null != null gives false.
        /// </summary>
        public static void GuideObject_op_Inequality() {
            UnityEngine.Object GuideObject = null;
            UnityEngine.Object GuideObject_1 = null;
            System.Boolean Boolean = (GuideObject != GuideObject_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GuideObject_op_Inequality;
            GuideObject_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GuideObject_op_Inequality.Invoke(null, GuideObject, GuideObject_1);
            GuideObject_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub whose local is named Animator. Inside the method that name hides
        /// UnityEngine.Animator, and the variable's type is UnityEngine.Object, not Animator.
        /// </summary>
        public static void GUIExt_Character_Animator_op_Equality() {
            UnityEngine.Object Animator = null;
            UnityEngine.Object Animator_1 = null;
            // Both Animator locals are null, so the overloaded == gives true.
            System.Boolean Boolean = (Animator == Animator_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Character_Animator_op_Equality;
            GUIExt_Character_Animator_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Character_Animator_op_Equality.Invoke(null, Animator, Animator_1);
            GUIExt_Character_Animator_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub; any later use of Animator in this method would mean the local, not the
        /// UnityEngine type.
        /// </summary>
        public static void GUIExt_Character_Animator_op_Implicit() {
            UnityEngine.Object Animator = null;
            System.Boolean Boolean = ((System.Boolean)(Animator));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIExt_Character_Animator_op_Implicit;
            GUIExt_Character_Animator_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIExt_Character_Animator_op_Implicit.Invoke(null, Animator);
            GUIExt_Character_Animator_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for the Animator locals; result false.
        /// </summary>
        public static void GUIExt_Character_Animator_op_Inequality() {
            UnityEngine.Object Animator = null;
            UnityEngine.Object Animator_1 = null;
            System.Boolean Boolean = (Animator != Animator_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Character_Animator_op_Inequality;
            GUIExt_Character_Animator_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Character_Animator_op_Inequality.Invoke(null, Animator, Animator_1);
            GUIExt_Character_Animator_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; its locals are UnityEngine.Object despite the name, and their comparison
        /// is true.
        /// </summary>
        public static void GUIExt_Character_Costume_op_Equality() {
            UnityEngine.Object Costume = null;
            UnityEngine.Object Costume_1 = null;
            System.Boolean Boolean = (Costume == Costume_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Character_Costume_op_Equality;
            GUIExt_Character_Costume_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Character_Costume_op_Equality.Invoke(null, Costume, Costume_1);
            GUIExt_Character_Costume_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub; false for the null local.
        /// </summary>
        public static void GUIExt_Character_Costume_op_Implicit() {
            UnityEngine.Object Costume = null;
            System.Boolean Boolean = ((System.Boolean)(Costume));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIExt_Character_Costume_op_Implicit;
            GUIExt_Character_Costume_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIExt_Character_Costume_op_Implicit.Invoke(null, Costume);
            GUIExt_Character_Costume_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; the invoker takes the operands after the null first argument, as in the
        /// other != stubs.
        /// </summary>
        public static void GUIExt_Character_Costume_op_Inequality() {
            UnityEngine.Object Costume = null;
            UnityEngine.Object Costume_1 = null;
            System.Boolean Boolean = (Costume != Costume_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Character_Costume_op_Inequality;
            GUIExt_Character_Costume_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Character_Costume_op_Inequality.Invoke(null, Costume, Costume_1);
            GUIExt_Character_Costume_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub with locals named Tag and Tag_1; null == null gives true.
        /// </summary>
        public static void GUIExt_Character_Tag_op_Equality() {
            UnityEngine.Object Tag = null;
            UnityEngine.Object Tag_1 = null;
            System.Boolean Boolean = (Tag == Tag_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Character_Tag_op_Equality;
            GUIExt_Character_Tag_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Character_Tag_op_Equality.Invoke(null, Tag, Tag_1);
            GUIExt_Character_Tag_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub; the conversion of the null Tag local yields false.
        /// </summary>
        public static void GUIExt_Character_Tag_op_Implicit() {
            UnityEngine.Object Tag = null;
            System.Boolean Boolean = ((System.Boolean)(Tag));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIExt_Character_Tag_op_Implicit;
            GUIExt_Character_Tag_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIExt_Character_Tag_op_Implicit.Invoke(null, Tag);
            GUIExt_Character_Tag_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; false for the two null Tag locals.
        /// </summary>
        public static void GUIExt_Character_Tag_op_Inequality() {
            UnityEngine.Object Tag = null;
            UnityEngine.Object Tag_1 = null;
            System.Boolean Boolean = (Tag != Tag_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Character_Tag_op_Inequality;
            GUIExt_Character_Tag_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Character_Tag_op_Inequality.Invoke(null, Tag, Tag_1);
            GUIExt_Character_Tag_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the Dye prefix; the body compares two null UnityEngine.Object locals.
        /// </summary>
        public static void GUIExt_Dye_PartName_op_Equality() {
            UnityEngine.Object PartName = null;
            UnityEngine.Object PartName_1 = null;
            System.Boolean Boolean = (PartName == PartName_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Dye_PartName_op_Equality;
            GUIExt_Dye_PartName_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Dye_PartName_op_Equality.Invoke(null, PartName, PartName_1);
            GUIExt_Dye_PartName_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub; no Dye-specific code runs, only UnityEngine.Object's conversion.
        /// </summary>
        public static void GUIExt_Dye_PartName_op_Implicit() {
            UnityEngine.Object PartName = null;
            System.Boolean Boolean = ((System.Boolean)(PartName));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIExt_Dye_PartName_op_Implicit;
            GUIExt_Dye_PartName_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIExt_Dye_PartName_op_Implicit.Invoke(null, PartName);
            GUIExt_Dye_PartName_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; result false.
        /// </summary>
        public static void GUIExt_Dye_PartName_op_Inequality() {
            UnityEngine.Object PartName = null;
            UnityEngine.Object PartName_1 = null;
            System.Boolean Boolean = (PartName != PartName_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Dye_PartName_op_Inequality;
            GUIExt_Dye_PartName_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Dye_PartName_op_Inequality.Invoke(null, PartName, PartName_1);
            GUIExt_Dye_PartName_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// The name ElementCount suggests a number, but the locals are UnityEngine.Object; ==
        /// compares objects, not counts, and gives true here.
        /// </summary>
        public static void GUIExt_Filter_ElementCount_op_Equality() {
            UnityEngine.Object ElementCount = null;
            UnityEngine.Object ElementCount_1 = null;
            System.Boolean Boolean = (ElementCount == ElementCount_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Filter_ElementCount_op_Equality;
            GUIExt_Filter_ElementCount_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Filter_ElementCount_op_Equality.Invoke(null, ElementCount, ElementCount_1);
            GUIExt_Filter_ElementCount_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub; converting the null ElementCount gives false rather than any numeric test.
        /// </summary>
        public static void GUIExt_Filter_ElementCount_op_Implicit() {
            UnityEngine.Object ElementCount = null;
            System.Boolean Boolean = ((System.Boolean)(ElementCount));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIExt_Filter_ElementCount_op_Implicit;
            GUIExt_Filter_ElementCount_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIExt_Filter_ElementCount_op_Implicit.Invoke(null, ElementCount);
            GUIExt_Filter_ElementCount_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; the object comparison gives false for the two nulls.
        /// </summary>
        public static void GUIExt_Filter_ElementCount_op_Inequality() {
            UnityEngine.Object ElementCount = null;
            UnityEngine.Object ElementCount_1 = null;
            System.Boolean Boolean = (ElementCount != ElementCount_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Filter_ElementCount_op_Inequality;
            GUIExt_Filter_ElementCount_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Filter_ElementCount_op_Inequality.Invoke(null, ElementCount, ElementCount_1);
            GUIExt_Filter_ElementCount_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the Friend prefix; both Character locals are null, so the result is
        /// true.
        /// </summary>
        public static void GUIExt_Friend_Character_op_Equality() {
            UnityEngine.Object Character = null;
            UnityEngine.Object Character_1 = null;
            System.Boolean Boolean = (Character == Character_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Friend_Character_op_Equality;
            GUIExt_Friend_Character_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Friend_Character_op_Equality.Invoke(null, Character, Character_1);
            GUIExt_Friend_Character_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub; the result is false.
        /// </summary>
        public static void GUIExt_Friend_Character_op_Implicit() {
            UnityEngine.Object Character = null;
            System.Boolean Boolean = ((System.Boolean)(Character));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIExt_Friend_Character_op_Implicit;
            GUIExt_Friend_Character_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIExt_Friend_Character_op_Implicit.Invoke(null, Character);
            GUIExt_Friend_Character_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; the result is false.
        /// </summary>
        public static void GUIExt_Friend_Character_op_Inequality() {
            UnityEngine.Object Character = null;
            UnityEngine.Object Character_1 = null;
            System.Boolean Boolean = (Character != Character_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Friend_Character_op_Inequality;
            GUIExt_Friend_Character_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Friend_Character_op_Inequality.Invoke(null, Character, Character_1);
            GUIExt_Friend_Character_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; the Group locals compare equal because both are null.
        /// </summary>
        public static void GUIExt_Friend_Group_op_Equality() {
            UnityEngine.Object Group = null;
            UnityEngine.Object Group_1 = null;
            System.Boolean Boolean = (Group == Group_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Friend_Group_op_Equality;
            GUIExt_Friend_Group_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Friend_Group_op_Equality.Invoke(null, Group, Group_1);
            GUIExt_Friend_Group_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub for Group; false.
        /// </summary>
        public static void GUIExt_Friend_Group_op_Implicit() {
            UnityEngine.Object Group = null;
            System.Boolean Boolean = ((System.Boolean)(Group));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIExt_Friend_Group_op_Implicit;
            GUIExt_Friend_Group_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIExt_Friend_Group_op_Implicit.Invoke(null, Group);
            GUIExt_Friend_Group_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for Group; false.
        /// </summary>
        public static void GUIExt_Friend_Group_op_Inequality() {
            UnityEngine.Object Group = null;
            UnityEngine.Object Group_1 = null;
            System.Boolean Boolean = (Group != Group_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Friend_Group_op_Inequality;
            GUIExt_Friend_Group_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Friend_Group_op_Inequality.Invoke(null, Group, Group_1);
            GUIExt_Friend_Group_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// The name OfflineTimeAgo suggests a time span, but nothing here computes time; two null
        /// UnityEngine.Object locals are compared, giving true.
        /// </summary>
        public static void GUIExt_Friend_OfflineTimeAgo_op_Equality() {
            UnityEngine.Object OfflineTimeAgo = null;
            UnityEngine.Object OfflineTimeAgo_1 = null;
            System.Boolean Boolean = (OfflineTimeAgo == OfflineTimeAgo_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Friend_OfflineTimeAgo_op_Equality;
            GUIExt_Friend_OfflineTimeAgo_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Friend_OfflineTimeAgo_op_Equality.Invoke(null, OfflineTimeAgo, OfflineTimeAgo_1);
            GUIExt_Friend_OfflineTimeAgo_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub; no clock or date value is read, only the null local, which converts to false.
        /// </summary>
        public static void GUIExt_Friend_OfflineTimeAgo_op_Implicit() {
            UnityEngine.Object OfflineTimeAgo = null;
            System.Boolean Boolean = ((System.Boolean)(OfflineTimeAgo));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIExt_Friend_OfflineTimeAgo_op_Implicit;
            GUIExt_Friend_OfflineTimeAgo_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIExt_Friend_OfflineTimeAgo_op_Implicit.Invoke(null, OfflineTimeAgo);
            GUIExt_Friend_OfflineTimeAgo_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; false for the null operands.
        /// </summary>
        public static void GUIExt_Friend_OfflineTimeAgo_op_Inequality() {
            UnityEngine.Object OfflineTimeAgo = null;
            UnityEngine.Object OfflineTimeAgo_1 = null;
            System.Boolean Boolean = (OfflineTimeAgo != OfflineTimeAgo_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Friend_OfflineTimeAgo_op_Inequality;
            GUIExt_Friend_OfflineTimeAgo_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Friend_OfflineTimeAgo_op_Inequality.Invoke(null, OfflineTimeAgo, OfflineTimeAgo_1);
            GUIExt_Friend_OfflineTimeAgo_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; the Party locals are null and compare equal.
        /// </summary>
        public static void GUIExt_Friend_Party_op_Equality() {
            UnityEngine.Object Party = null;
            UnityEngine.Object Party_1 = null;
            System.Boolean Boolean = (Party == Party_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Friend_Party_op_Equality;
            GUIExt_Friend_Party_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Friend_Party_op_Equality.Invoke(null, Party, Party_1);
            GUIExt_Friend_Party_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub; false.
        /// </summary>
        public static void GUIExt_Friend_Party_op_Implicit() {
            UnityEngine.Object Party = null;
            System.Boolean Boolean = ((System.Boolean)(Party));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIExt_Friend_Party_op_Implicit;
            GUIExt_Friend_Party_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIExt_Friend_Party_op_Implicit.Invoke(null, Party);
            GUIExt_Friend_Party_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub; false.
        /// </summary>
        public static void GUIExt_Friend_Party_op_Inequality() {
            UnityEngine.Object Party = null;
            UnityEngine.Object Party_1 = null;
            System.Boolean Boolean = (Party != Party_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Friend_Party_op_Inequality;
            GUIExt_Friend_Party_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Friend_Party_op_Inequality.Invoke(null, Party, Party_1);
            GUIExt_Friend_Party_op_Inequality.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub; Progress is an object reference here, not a fraction, and null == null
        /// gives true.
        /// </summary>
        public static void GUIExt_Friend_Progress_op_Equality() {
            UnityEngine.Object Progress = null;
            UnityEngine.Object Progress_1 = null;
            System.Boolean Boolean = (Progress == Progress_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Friend_Progress_op_Equality;
            GUIExt_Friend_Progress_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Friend_Progress_op_Equality.Invoke(null, Progress, Progress_1);
            GUIExt_Friend_Progress_op_Equality.Invoke(null);
        }
        
        /// <summary>
        /// Bool stub; converting the null Progress local yields false.
        /// </summary>
        public static void GUIExt_Friend_Progress_op_Implicit() {
            UnityEngine.Object Progress = null;
            System.Boolean Boolean = ((System.Boolean)(Progress));
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> GUIExt_Friend_Progress_op_Implicit;
            GUIExt_Friend_Progress_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            GUIExt_Friend_Progress_op_Implicit.Invoke(null, Progress);
            GUIExt_Friend_Progress_op_Implicit.Invoke(null);
        }
        
        /// <summary>
        /// Last stub in the class; inequality of two null locals gives false. Like every other
        /// method here, it builds its invoker and calls it twice.
        /// </summary>
        public static void GUIExt_Friend_Progress_op_Inequality() {
            UnityEngine.Object Progress = null;
            UnityEngine.Object Progress_1 = null;
            System.Boolean Boolean = (Progress != Progress_1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> GUIExt_Friend_Progress_op_Inequality;
            GUIExt_Friend_Progress_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            GUIExt_Friend_Progress_op_Inequality.Invoke(null, Progress, Progress_1);
            GUIExt_Friend_Progress_op_Inequality.Invoke(null);
        }
    }
}
