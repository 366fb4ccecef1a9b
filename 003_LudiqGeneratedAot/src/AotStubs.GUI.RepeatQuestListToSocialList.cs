/*
 * Declares, for a list of GUI class names, parameterless static methods that each spell out one
 * UnityEngine.Object operator as concrete code: equality, inequality, or the implicit conversion
 * to bool. Every method has the same shape. It makes default (null) UnityEngine.Object locals and
 * applies the operator to them. It then builds a StaticFunctionInvoker closed over the operator's
 * parameter and return types, and calls Invoke on it twice: once with the arguments, and once with
 * only a null first argument. The methods share no state and none calls another, so they may run
 * in any order or not at all. The operators are declared on UnityEngine.Object, so every method
 * uses that type for its arguments, whatever GUI class its name carries.
 */
using Ludiq;
using System;
using Ludiq.Generated.Aot;
using Ludiq.Reflection;

namespace Ludiq.Generated.Aot {
    public partial class AotStubs {
        /// <summary>
        /// Covers the == operator for this class name by calling UnityEngine.Object's overload with
        /// two arguments. It closes the invoker over (Object, Object, Boolean): the two operand
        /// types, then the return type.
        /// </summary>
        public static void GUI_RepeatQuestList_op_Equality() {
            {
                // default(UnityEngine.Object) is null, so both operands start null and no real
                // object is created.
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                // Unity's == on two null UnityEngine.Object values yields true, so result is true
                // here. The cast to Boolean is a no-op on a bool.
                result = (System.Boolean)(arg0 == arg1);
                // Type arguments list the parameters first and the return type last. Changing
                // their order or count would name a different closed invoker type from the
                // operator's signature.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                // Passes null as the first argument, then the two operands in the same order the
                // operator used them.
                invoker.Invoke(null, arg0, arg1);
                // Calls the overload that takes only a first argument, so that overload is
                // referenced for this closed invoker type as well.
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Covers UnityEngine.Object's implicit conversion to bool. It is a one-operand operator,
        /// so the invoker has one parameter type before Boolean.
        /// </summary>
        public static void GUI_RepeatQuestList_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                // The conversion reports whether the object exists. For the null arg0 the result
                // is false.
                result = (System.Boolean)(arg0);
                // Two type arguments here, not three: one operand of type UnityEngine.Object, then
                // the Boolean return.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                // Same null first argument as the equality method, followed by the single operand.
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Covers != in the same shape as the equality method; only the applied operator differs.
        /// </summary>
        public static void GUI_RepeatQuestList_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                // With both operands null, != yields false, the negation of the true that == gives
                // for the same pair.
                result = (System.Boolean)(arg0 != arg1);
                // The invoker type is the same as in the equality method, since both operators
                // take two UnityEngine.Object values and return Boolean.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Same equality pattern, listed under ResultInstanceDungeon. The operands are still
        /// UnityEngine.Object because the == it calls is declared there, and with two nulls it
        /// yields true.
        /// </summary>
        public static void GUI_ResultInstanceDungeon_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Implicit bool conversion under this name. A null argument converts to false, and Invoke
        /// is called with the operand, then with only null.
        /// </summary>
        public static void GUI_ResultInstanceDungeon_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Inequality for this name: two null operands give false, and the invoker keeps its
        /// parameters before the Boolean return.
        /// </summary>
        public static void GUI_ResultInstanceDungeon_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Equality entry for the next class name in the list. Its body matches every other
        /// equality method, down to the Object, Object, Boolean invoker.
        /// </summary>
        public static void GUI_Review_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Conversion entry for the same class name. With one operand, Invoke receives null plus
        /// arg0, then null alone.
        /// </summary>
        public static void GUI_Review_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Inequality entry completing that class's set of three. Every class name here gets
        /// exactly this trio of equality, conversion and inequality.
        /// </summary>
        public static void GUI_Review_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// RevivalMessage equality. It calls UnityEngine.Object's == rather than any operator of
        /// its own, so the argument type stays UnityEngine.Object.
        /// </summary>
        public static void GUI_RevivalMessage_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// RevivalMessage conversion to bool. arg0 is null, so the conversion returns false before
        /// the invoker is built.
        /// </summary>
        public static void GUI_RevivalMessage_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// RevivalMessage inequality. The step order matches the other methods: operator first,
        /// then invoker construction, then both Invoke calls.
        /// </summary>
        public static void GUI_RevivalMessage_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// RewardBox equality. The two Invoke calls differ only in argument count: the first passes
        /// three arguments in all, the second one.
        /// </summary>
        public static void GUI_RewardBox_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// RewardBox conversion. result starts at default(bool), false, and the cast leaves it
        /// false for a null operand.
        /// </summary>
        public static void GUI_RewardBox_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// RewardBox inequality, with the invoker's type arguments in the order parameter,
        /// parameter, return.
        /// </summary>
        public static void GUI_RewardBox_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// RewardBox_Popup equality. The underscore in the class name carries into the method name,
        /// which otherwise follows the Class_op_Operator pattern.
        /// </summary>
        public static void GUI_RewardBox_Popup_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// RewardBox_Popup conversion, using the same two-type invoker as every other conversion
        /// method in this class.
        /// </summary>
        public static void GUI_RewardBox_Popup_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// RewardBox_Popup inequality; as in all inequality methods here, two null operands make
        /// the result false.
        /// </summary>
        public static void GUI_RewardBox_Popup_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SceneBGM equality. Apart from the calls it makes, it reads and writes only its own
        /// locals and touches no field.
        /// </summary>
        public static void GUI_SceneBGM_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SceneBGM conversion. A non-null UnityEngine.Object in place of arg0 would make result
        /// true only while that object has not been destroyed.
        /// </summary>
        public static void GUI_SceneBGM_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SceneBGM inequality, the counterpart of the equality method above; for any pair of
        /// operands the two results are opposites.
        /// </summary>
        public static void GUI_SceneBGM_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Screen equality. Two null references compare equal under UnityEngine.Object's ==, giving
        /// true.
        /// </summary>
        public static void GUI_Screen_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Screen conversion to bool with the one-operand invoker; the second Invoke passes only
        /// null.
        /// </summary>
        public static void GUI_Screen_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// Screen inequality. It returns false for the null pair and closes the invoker over the
        /// same three types as equality.
        /// </summary>
        public static void GUI_Screen_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// ScreenViewOptimize equality. Every local is declared with var from a default expression,
        /// so the types come only from those expressions and the invoker's type arguments.
        /// </summary>
        public static void GUI_ScreenViewOptimize_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// ScreenViewOptimize conversion. The explicit (System.Boolean) cast invokes the implicit
        /// operator on the UnityEngine.Object operand.
        /// </summary>
        public static void GUI_ScreenViewOptimize_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// ScreenViewOptimize inequality, in the shared form with a three-type invoker.
        /// </summary>
        public static void GUI_ScreenViewOptimize_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectAge equality. A method added for another operator would need invoker type
        /// arguments matching that operator's parameter and return types, as this one does.
        /// </summary>
        public static void GUI_SelectAge_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectAge conversion; false for the null operand, as in every conversion method in this
        /// class.
        /// </summary>
        public static void GUI_SelectAge_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectAge inequality. Invoke gets null first, then arg0 and arg1 in the same order as
        /// the operator's operands.
        /// </summary>
        public static void GUI_SelectAge_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectGroup equality. This name differs from SelectionGroup further down, but both call
        /// the same UnityEngine.Object operator.
        /// </summary>
        public static void GUI_SelectGroup_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectGroup conversion: one operand of type UnityEngine.Object, with Boolean returned.
        /// </summary>
        public static void GUI_SelectGroup_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectGroup inequality; result is false for two nulls.
        /// </summary>
        public static void GUI_SelectGroup_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectionElement equality. The operand types are the operator's declaring type, not
        /// SelectionElement, so the body references no GUI type.
        /// </summary>
        public static void GUI_SelectionElement_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectionElement conversion. The invoker is called first with its operand, then with
        /// null only.
        /// </summary>
        public static void GUI_SelectionElement_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectionElement inequality, following the same steps as the equality method above it.
        /// </summary>
        public static void GUI_SelectionElement_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectionGroup equality; true for the two null operands.
        /// </summary>
        public static void GUI_SelectionGroup_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectionGroup conversion to bool; null converts to false.
        /// </summary>
        public static void GUI_SelectionGroup_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectionGroup inequality; false for the two null operands.
        /// </summary>
        public static void GUI_SelectionGroup_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectProvider equality. The body has no branches or loops, so each run makes the same
        /// calls in the same order.
        /// </summary>
        public static void GUI_SelectProvider_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectProvider conversion; the invoker closes over UnityEngine.Object and Boolean only.
        /// </summary>
        public static void GUI_SelectProvider_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectProvider inequality, with the three-type invoker and both Invoke overloads.
        /// </summary>
        public static void GUI_SelectProvider_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectSlotGuide equality, with both operands null and the result true.
        /// </summary>
        public static void GUI_SelectSlotGuide_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectSlotGuide conversion. The result variable is assigned once from the cast, giving
        /// false here.
        /// </summary>
        public static void GUI_SelectSlotGuide_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SelectSlotGuide inequality. The != call binds to UnityEngine.Object's overload because
        /// both locals are typed as that class.
        /// </summary>
        public static void GUI_SelectSlotGuide_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// ShopList equality. Both locals are typed UnityEngine.Object, so the C# compiler binds ==
        /// to that class's overload and not to plain reference equality.
        /// </summary>
        public static void GUI_ShopList_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// ShopList conversion; false for the null operand.
        /// </summary>
        public static void GUI_ShopList_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// ShopList inequality, in the shared shape.
        /// </summary>
        public static void GUI_ShopList_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// ShopProbability equality. The invoker is created fresh in each method and never stored,
        /// so nothing carries over between runs.
        /// </summary>
        public static void GUI_ShopProbability_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// ShopProbability conversion to bool, with one operand.
        /// </summary>
        public static void GUI_ShopProbability_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// ShopProbability inequality; false for two nulls.
        /// </summary>
        public static void GUI_ShopProbability_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SimpleEquipmentWear equality. Both Invoke calls use the single invoker built just before
        /// them.
        /// </summary>
        public static void GUI_SimpleEquipmentWear_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SimpleEquipmentWear conversion. Invoke gets null and arg0, then null alone.
        /// </summary>
        public static void GUI_SimpleEquipmentWear_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SimpleEquipmentWear inequality, with Object, Object, Boolean type arguments.
        /// </summary>
        public static void GUI_SimpleEquipmentWear_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SimpleUpgrade equality; true for the two null operands, computed before the invoker
        /// exists.
        /// </summary>
        public static void GUI_SimpleUpgrade_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SimpleUpgrade conversion to bool; false for null.
        /// </summary>
        public static void GUI_SimpleUpgrade_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SimpleUpgrade inequality; false for the null pair.
        /// </summary>
        public static void GUI_SimpleUpgrade_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SimplyRemovePenalty equality: the same calls as every other equality method here, under
        /// a different name.
        /// </summary>
        public static void GUI_SimplyRemovePenalty_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SimplyRemovePenalty conversion, with the two-type invoker.
        /// </summary>
        public static void GUI_SimplyRemovePenalty_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SimplyRemovePenalty inequality, with the three-type invoker.
        /// </summary>
        public static void GUI_SimplyRemovePenalty_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SimplyRevival equality. Like the rest, it is public and static, takes no parameters and
        /// returns nothing.
        /// </summary>
        public static void GUI_SimplyRevival_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SimplyRevival conversion. The operand is null, so the result is false.
        /// </summary>
        public static void GUI_SimplyRevival_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SimplyRevival inequality; false for two nulls.
        /// </summary>
        public static void GUI_SimplyRevival_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SocialList equality, the first of the last trio; two nulls compare equal, so result is
        /// true.
        /// </summary>
        public static void GUI_SocialList_op_Equality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 == arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SocialList conversion to bool. Invoke is called with the operand, then with null only.
        /// </summary>
        public static void GUI_SocialList_op_Implicit() {
            {
                var arg0 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0);
                invoker.Invoke(null);
            }
        }

        /// <summary>
        /// SocialList inequality, the last method in the class. It gives false for the null pair
        /// and uses the same invoker type as the equality method.
        /// </summary>
        public static void GUI_SocialList_op_Inequality() {
            {
                var arg0 = default(UnityEngine.Object);
                var arg1 = default(UnityEngine.Object);
                var result = default(System.Boolean);
                result = (System.Boolean)(arg0 != arg1);
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
                invoker.Invoke(null, arg0, arg1);
                invoker.Invoke(null);
            }
        }
    }
}
