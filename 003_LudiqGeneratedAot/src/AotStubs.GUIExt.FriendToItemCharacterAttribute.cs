/*
 * Builds static methods on AotStubs that each make default UnityEngine.Object operands, apply one
 * of that type's operators (==, != or the conversion to Boolean), then construct a
 * StaticFunctionInvoker closed over the matching operand and return types and call Invoke on it in
 * two shapes. The methods take no input, return nothing and share no state, so they are
 * independent and the order they run in does not matter. What matters is what they reference: the
 * operator calls and the closed generic invoker types appear in code, so an ahead-of-time build
 * can include them without creating them at run time. Every stub types its operands as
 * UnityEngine.Object, whatever type its name mentions, so the operator reached is always the one
 * UnityEngine.Object declares.
 */
#pragma warning disable

using System;
using System.Reflection;
using Ludiq;

namespace Ludiq.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Equality stub. Both operands are null defaults, and Unity's overloaded == treats two
        /// null references as equal, so result is true.
        /// </summary>
        public static void GUIExt_Friend_State_op_Equality()
        {
            // UnityEngine.Object is a class, so default gives a null reference; no object is
            // created or looked up.
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            // Both static types are UnityEngine.Object, so this binds to that type's operator
            // overload rather than plain reference equality; with two nulls it yields true.
            var result = arg1 == arg2;
            // Casting null to MethodInfo makes the constructor overload that takes a MethodInfo
            // the one chosen. The type arguments list both operand types first and Boolean last,
            // matching the operator's signature.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            // A leading null followed by both typed operands references the Invoke shape that
            // carries arguments of exactly these types.
            invoker.Invoke(null, arg1, arg2);
            // Passing only the leading null references the other Invoke shape for the same closed
            // invoker type, so both shapes are present for this signature.
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub. A null UnityEngine.Object converts to false through the type's implicit
        /// Boolean operator.
        /// </summary>
        public static void GUIExt_Friend_State_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Although written as a cast, this resolves to the implicit conversion
            // UnityEngine.Object declares; with arg1 null the result is false.
            var result = (System.Boolean)arg1;
            // The conversion is unary, so the invoker takes only two type arguments: the single
            // operand type and the Boolean result.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            // Carries only arg1 after the leading null, because the conversion has one operand.
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub. Under Unity's overload two nulls compare as equal, so != gives false
        /// here, the negation of the equality stub's true.
        /// </summary>
        public static void GUIExt_Friend_State_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            // The same three-type closed invoker as the equality stub, since != has the same
            // operand and return types as ==.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub under the TextInfo name. The operands are still UnityEngine.Object, so it
        /// reaches the same operator as the State stubs, and null == null gives true.
        /// </summary>
        public static void GUIExt_Friend_TextInfo_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            // Each stub builds its own invoker instance rather than sharing one, which keeps every
            // method self-contained and free of shared state.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for the TextInfo name. A null operand converts to false, and the unary
        /// invoker is closed over Object and Boolean.
        /// </summary>
        public static void GUIExt_Friend_TextInfo_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for TextInfo. With both operands null, the overloaded != returns false.
        /// </summary>
        public static void GUIExt_Friend_TextInfo_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for FriendList_Search. It compares null against null, so the result is
        /// true; the three-type invoker matches the two-operand operator.
        /// </summary>
        public static void GUIExt_FriendList_Search_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for FriendList_Search. The Boolean conversion of a null operand yields
        /// false before the unary invoker is built and called.
        /// </summary>
        public static void GUIExt_FriendList_Search_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for FriendList_Search. Both defaults are null, so != evaluates to false.
        /// </summary>
        public static void GUIExt_FriendList_Search_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for InstanceDungeon_Base. Nothing from a type of that name is touched:
        /// operands, operator and invoker type arguments all come from UnityEngine.Object and
        /// Boolean.
        /// </summary>
        public static void GUIExt_InstanceDungeon_Base_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for InstanceDungeon_Base. (System.Boolean) applied to null gives false.
        /// </summary>
        public static void GUIExt_InstanceDungeon_Base_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            // The first Invoke passes the leading null and arg1, the second only the leading null,
            // the same pair of shapes used by every conversion stub here.
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for InstanceDungeon_Base. Two nulls are equal under the overload, so the
        /// result is false.
        /// </summary>
        public static void GUIExt_InstanceDungeon_Base_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for InstanceDungeon_ClearRate. Same operator and invoker type as every
        /// equality stub in this class; the result with two nulls is true.
        /// </summary>
        public static void GUIExt_InstanceDungeon_ClearRate_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for InstanceDungeon_ClearRate. It yields false for the null operand and
        /// references the unary Object-to-Boolean invoker.
        /// </summary>
        public static void GUIExt_InstanceDungeon_ClearRate_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for InstanceDungeon_ClearRate. It evaluates null != null to false and
        /// references the binary invoker.
        /// </summary>
        public static void GUIExt_InstanceDungeon_ClearRate_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for InstanceDungeon_DropReward. Two null operands, result true, binary
        /// invoker invoked with and without arguments.
        /// </summary>
        public static void GUIExt_InstanceDungeon_DropReward_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for InstanceDungeon_DropReward. The null operand converts to false.
        /// </summary>
        public static void GUIExt_InstanceDungeon_DropReward_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for InstanceDungeon_DropReward. The result is false because both
        /// operands are null.
        /// </summary>
        public static void GUIExt_InstanceDungeon_DropReward_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for InstanceDungeon_Monster. The operands are declared as
        /// UnityEngine.Object, not as any derived type, so only the base operator is referenced.
        /// </summary>
        public static void GUIExt_InstanceDungeon_Monster_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for InstanceDungeon_Monster. The conversion of null yields false.
        /// </summary>
        public static void GUIExt_InstanceDungeon_Monster_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for InstanceDungeon_Monster. null != null is false under Unity's
        /// overload.
        /// </summary>
        public static void GUIExt_InstanceDungeon_Monster_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for InstanceDungeon_Name. Comparing two null defaults gives true.
        /// </summary>
        public static void GUIExt_InstanceDungeon_Name_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for InstanceDungeon_Name. It gives false for the null operand, then
        /// calls the unary invoker in both shapes.
        /// </summary>
        public static void GUIExt_InstanceDungeon_Name_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for InstanceDungeon_Name. The result is false with two nulls.
        /// </summary>
        public static void GUIExt_InstanceDungeon_Name_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for InstanceDungeon_Reward. Same shape as the State equality stub; the
        /// result is true.
        /// </summary>
        public static void GUIExt_InstanceDungeon_Reward_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for InstanceDungeon_Reward. The null operand converts to false.
        /// </summary>
        public static void GUIExt_InstanceDungeon_Reward_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for InstanceDungeon_Reward. It evaluates to false for two nulls.
        /// </summary>
        public static void GUIExt_InstanceDungeon_Reward_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for InstanceDungeon_TimeLimit. Two nulls compare as equal, so the result
        /// is true.
        /// </summary>
        public static void GUIExt_InstanceDungeon_TimeLimit_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for InstanceDungeon_TimeLimit. The conversion of null gives false.
        /// </summary>
        public static void GUIExt_InstanceDungeon_TimeLimit_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for InstanceDungeon_TimeLimit. The result is false because the
        /// overloaded == would report the two nulls equal.
        /// </summary>
        public static void GUIExt_InstanceDungeon_TimeLimit_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Item_Absorb, the first of the Item-prefixed stubs. Operands and
        /// operator are unchanged from the earlier groups, and the result is true.
        /// </summary>
        public static void GUIExt_Item_Absorb_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            // The closed type StaticFunctionInvoker<Object, Object, Boolean> is identical across
            // all equality and inequality stubs; only the operator evaluated above it differs.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Item_Absorb. The null operand converts to false.
        /// </summary>
        public static void GUIExt_Item_Absorb_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Item_Absorb. It evaluates to false for two null operands.
        /// </summary>
        public static void GUIExt_Item_Absorb_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Item_Absorb_ExtItemElement. The nested name changes nothing in the
        /// body: null == null on UnityEngine.Object, giving true.
        /// </summary>
        public static void GUIExt_Item_Absorb_ExtItemElement_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Item_Absorb_ExtItemElement. The Boolean conversion gives false for
        /// null.
        /// </summary>
        public static void GUIExt_Item_Absorb_ExtItemElement_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Item_Absorb_ExtItemElement. The result is false.
        /// </summary>
        public static void GUIExt_Item_Absorb_ExtItemElement_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Item_AutoCharacterGroup. Two nulls, result true.
        /// </summary>
        public static void GUIExt_Item_AutoCharacterGroup_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Item_AutoCharacterGroup. The null operand becomes false.
        /// </summary>
        public static void GUIExt_Item_AutoCharacterGroup_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Item_AutoCharacterGroup. null != null evaluates to false.
        /// </summary>
        public static void GUIExt_Item_AutoCharacterGroup_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Item_Base. The comparison of two null defaults yields true.
        /// </summary>
        public static void GUIExt_Item_Base_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Item_Base. The conversion yields false.
        /// </summary>
        public static void GUIExt_Item_Base_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Item_Base. The result is false for the two null operands.
        /// </summary>
        public static void GUIExt_Item_Base_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Item_Buy. It evaluates null == null to true, then references the
        /// binary invoker.
        /// </summary>
        public static void GUIExt_Item_Buy_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Item_Buy. The null operand gives false.
        /// </summary>
        public static void GUIExt_Item_Buy_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Item_Buy. The result is false.
        /// </summary>
        public static void GUIExt_Item_Buy_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Item_CardBigImage. Two nulls compare equal, so the result is true.
        /// </summary>
        public static void GUIExt_Item_CardBigImage_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Item_CardBigImage. The conversion of null is false.
        /// </summary>
        public static void GUIExt_Item_CardBigImage_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Item_CardBigImage. It evaluates to false.
        /// </summary>
        public static void GUIExt_Item_CardBigImage_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Item_CardData. The result is true for two null operands.
        /// </summary>
        public static void GUIExt_Item_CardData_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Item_CardData. The null operand converts to false.
        /// </summary>
        public static void GUIExt_Item_CardData_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Item_CardData. The result is false.
        /// </summary>
        public static void GUIExt_Item_CardData_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Item_CardGradeUp. null == null yields true.
        /// </summary>
        public static void GUIExt_Item_CardGradeUp_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Item_CardGradeUp. It gives false, then invokes the unary invoker
        /// with and without arg1.
        /// </summary>
        public static void GUIExt_Item_CardGradeUp_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Item_CardGradeUp. The two nulls are equal, so != gives false.
        /// </summary>
        public static void GUIExt_Item_CardGradeUp_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Item_CardSlotEquipCondition. The result is true.
        /// </summary>
        public static void GUIExt_Item_CardSlotEquipCondition_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Item_CardSlotEquipCondition. The null operand converts to false.
        /// </summary>
        public static void GUIExt_Item_CardSlotEquipCondition_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Item_CardSlotEquipCondition. It evaluates to false.
        /// </summary>
        public static void GUIExt_Item_CardSlotEquipCondition_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Item_CardSpine. Two null defaults give true.
        /// </summary>
        public static void GUIExt_Item_CardSpine_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Item_CardSpine. The conversion of null is false.
        /// </summary>
        public static void GUIExt_Item_CardSpine_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Item_CardSpine. The result is false.
        /// </summary>
        public static void GUIExt_Item_CardSpine_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Item_CardUIEffect. null == null under Unity's overload gives true.
        /// </summary>
        public static void GUIExt_Item_CardUIEffect_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for Item_CardUIEffect. The null operand converts to false.
        /// </summary>
        public static void GUIExt_Item_CardUIEffect_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var result = (System.Boolean)arg1;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub for Item_CardUIEffect. It evaluates to false for two nulls.
        /// </summary>
        public static void GUIExt_Item_CardUIEffect_op_Inequality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 != arg2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for Item_CharacterAttribute. Unlike the earlier names, it has no matching
        /// conversion or inequality stub in this class. It compares two nulls, giving true.
        /// </summary>
        public static void GUIExt_Item_CharacterAttribute_op_Equality()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            var result = arg1 == arg2;
            // The same binary closed invoker as the other equality stubs; building and invoking it
            // here references that type again within this method.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>((MethodInfo)null);
            invoker.Invoke(null, arg1, arg2);
            invoker.Invoke(null);
        }
    }
}
