/*
 * Evaluates UnityEngine.Object's equality operator, its implicit bool conversion and its
 * inequality operator, each in its own static method, so that these operator methods and closed
 * StaticFunctionInvoker types are referenced from compiled code. The methods are grouped in threes
 * per name prefix, but every group has the same body: the operands are always UnityEngine.Object,
 * never the type named in the prefix. No method takes input, returns a value or touches shared
 * state, so they need no call order and can be called alone or not at all. Each builds its invoker
 * from a default MethodInfo and invokes it twice.
 */
namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Compares two default UnityEngine.Object values with ==, then builds a two-argument
		/// invoker and calls it. Unity's == treats a destroyed object like null, so two null
		/// operands compare equal: here result is true.
		/// </summary>
		public static void GUI_PlayerMP_op_Equality()
		{
			// Both operands are default, which for a reference type is null; no Unity object is
			// created or looked up.
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Keeps the operator's value in a local and never returns it, so calling the method
			// changes nothing outside it.
			bool result = arg0 == arg1;
			
			// The generic arguments match the operator's signature, two Object parameters and a
			// bool return, with the return type placed last. The MethodInfo passed in is default,
			// so no real method is bound.
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			// The first argument is null because the target is a static method and there is no
			// instance; the two operands follow.
			func.Invoke(null, arg0, arg1);
			// A second call passes only the null target, so the call with no operand arguments is
			// referenced as well.
			func.Invoke(null);
		}
		
		/// <summary>
		/// Converts a null UnityEngine.Object to bool through Unity's implicit operator, which is
		/// true only for an object that exists and has not been destroyed; here result is false.
		/// </summary>
		public static void GUI_PlayerMP_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			// Only one parameter type precedes the bool return, matching the conversion's single
			// operand.
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			// Passes null as the static target and the single operand after it.
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Applies != to two null operands; Unity's operator returns the negation of ==, so result
		/// is false here.
		/// </summary>
		public static void GUI_PlayerMP_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			// Shares its generic arguments with the equality stub, since both operators take two
			// Objects and return bool.
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Same equality body as the PlayerMP group: two null Objects, result true, then a
		/// two-operand invoker called with and without operands.
		/// </summary>
		public static void GUI_PotionSlot_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Same conversion as the other Implicit stubs; a null operand gives false, and the invoker
		/// is closed over Object and bool.
		/// </summary>
		public static void GUI_PotionSlot_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Inequality on two nulls gives false; the invoker calls mirror the equality stub exactly.
		/// </summary>
		public static void GUI_PotionSlot_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Equality over two default Objects; the Power_Notice prefix has no effect on the body,
		/// which still yields true.
		/// </summary>
		public static void GUI_Power_Notice_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Implicit bool over a null Object yields false, as in every conversion stub.
		/// </summary>
		public static void GUI_Power_Notice_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Inequality over two nulls yields false before the same pair of invoker calls.
		/// </summary>
		public static void GUI_Power_Notice_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// PriceElement equality stub: two null operands compare equal, so result is true.
		/// </summary>
		public static void GUI_PriceElement_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Conversion stub; the null operand makes result false.
		/// </summary>
		public static void GUI_PriceElement_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Inequality stub; with both operands null, result is false.
		/// </summary>
		public static void GUI_PriceElement_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Prices equality stub; body is the same as every other equality stub, result true.
		/// </summary>
		public static void GUI_Prices_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Prices conversion stub; null converts to false.
		/// </summary>
		public static void GUI_Prices_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Prices inequality stub; two nulls give false.
		/// </summary>
		public static void GUI_Prices_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Equality with null on both sides returns true; the invoker is then called first with the
		/// target and both operands, then with the target alone.
		/// </summary>
		public static void GUI_ProgressInstanceDungeon_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// The one-parameter invoker here differs from the equality stubs only in having a single
		/// Object before the bool return.
		/// </summary>
		public static void GUI_ProgressInstanceDungeon_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Inequality on the same null pair returns false.
		/// </summary>
		public static void GUI_ProgressInstanceDungeon_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// PVPList equality stub; two null Objects, result true.
		/// </summary>
		public static void GUI_PVPList_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// PVPList conversion stub; null operand, result false.
		/// </summary>
		public static void GUI_PVPList_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// PVPList inequality stub; two null Objects, result false.
		/// </summary>
		public static void GUI_PVPList_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Equality stub; if either operand were a destroyed object and the other null, Unity's ==
		/// would still give true, as it does for these two nulls.
		/// </summary>
		public static void GUI_PVPRankingRewardList_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Conversion stub; a destroyed object would also convert to false, the same as the null
		/// used here.
		/// </summary>
		public static void GUI_PVPRankingRewardList_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Inequality stub; the null pair gives false.
		/// </summary>
		public static void GUI_PVPRankingRewardList_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// PVPResult equality stub, result true for two nulls.
		/// </summary>
		public static void GUI_PVPResult_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// PVPResult conversion stub, result false for null.
		/// </summary>
		public static void GUI_PVPResult_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// PVPResult inequality stub, result false for two nulls.
		/// </summary>
		public static void GUI_PVPResult_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// PVPRoom equality stub; the same three steps: two default operands, the operator, then
		/// the invoker built and called twice.
		/// </summary>
		public static void GUI_PVPRoom_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// PVPRoom conversion stub; null gives false.
		/// </summary>
		public static void GUI_PVPRoom_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// PVPRoom inequality stub; two nulls give false.
		/// </summary>
		public static void GUI_PVPRoom_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// PVPUserList equality stub; result true.
		/// </summary>
		public static void GUI_PVPUserList_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// PVPUserList conversion stub; result false.
		/// </summary>
		public static void GUI_PVPUserList_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// PVPUserList inequality stub; result false.
		/// </summary>
		public static void GUI_PVPUserList_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// QuestList equality stub; two null operands compare equal.
		/// </summary>
		public static void GUI_QuestList_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// QuestList conversion stub; the null operand converts to false.
		/// </summary>
		public static void GUI_QuestList_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// QuestList inequality stub; the null operands are not unequal, so false.
		/// </summary>
		public static void GUI_QuestList_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// QuestNotify equality stub; result true for two nulls.
		/// </summary>
		public static void GUI_QuestNotify_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// QuestNotify conversion stub; result false for null.
		/// </summary>
		public static void GUI_QuestNotify_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// QuestNotify inequality stub; result false for two nulls.
		/// </summary>
		public static void GUI_QuestNotify_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RaidList equality stub; Object operands regardless of prefix, result true.
		/// </summary>
		public static void GUI_RaidList_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RaidList conversion stub; result false.
		/// </summary>
		public static void GUI_RaidList_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RaidList inequality stub; result false.
		/// </summary>
		public static void GUI_RaidList_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RandomImage equality stub; two nulls give true.
		/// </summary>
		public static void GUI_RandomImage_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RandomImage conversion stub; null gives false.
		/// </summary>
		public static void GUI_RandomImage_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RandomImage inequality stub; two nulls give false.
		/// </summary>
		public static void GUI_RandomImage_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RangeGuide equality stub; result true.
		/// </summary>
		public static void GUI_RangeGuide_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RangeGuide conversion stub; result false.
		/// </summary>
		public static void GUI_RangeGuide_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RangeGuide inequality stub; result false.
		/// </summary>
		public static void GUI_RangeGuide_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RankGradeNotice equality stub; two default Objects compare equal.
		/// </summary>
		public static void GUI_RankGradeNotice_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RankGradeNotice conversion stub; null converts to false.
		/// </summary>
		public static void GUI_RankGradeNotice_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RankGradeNotice inequality stub; false for the null pair.
		/// </summary>
		public static void GUI_RankGradeNotice_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Ranking equality stub; result true.
		/// </summary>
		public static void GUI_Ranking_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Ranking conversion stub; result false.
		/// </summary>
		public static void GUI_Ranking_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Ranking inequality stub; result false.
		/// </summary>
		public static void GUI_Ranking_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RankUserList equality stub; two nulls, result true.
		/// </summary>
		public static void GUI_RankUserList_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RankUserList conversion stub; null, result false.
		/// </summary>
		public static void GUI_RankUserList_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RankUserList inequality stub; two nulls, result false.
		/// </summary>
		public static void GUI_RankUserList_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Ready equality stub; result true for two default operands.
		/// </summary>
		public static void GUI_Ready_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Ready conversion stub; result false for a null operand.
		/// </summary>
		public static void GUI_Ready_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Ready inequality stub; result false for two null operands.
		/// </summary>
		public static void GUI_Ready_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RemoteConfigText equality stub; same body as all other equality stubs, result true.
		/// </summary>
		public static void GUI_RemoteConfigText_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RemoteConfigText conversion stub; result false.
		/// </summary>
		public static void GUI_RemoteConfigText_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RemoteConfigText inequality stub; result false.
		/// </summary>
		public static void GUI_RemoteConfigText_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RemoteConfigToggle equality stub; two nulls compare equal, so result is true.
		/// </summary>
		public static void GUI_RemoteConfigToggle_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 == arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
		
		/// <summary>
		/// RemoteConfigToggle conversion stub; the null operand converts to false.
		/// </summary>
		public static void GUI_RemoteConfigToggle_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool result = (bool)arg0;
			var func = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0);
			func.Invoke(null);
		}
		
		/// <summary>
		/// Last inequality stub: two null Objects give false, and the two-operand invoker is called
		/// with and then without its operands.
		/// </summary>
		public static void GUI_RemoteConfigToggle_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool result = arg0 != arg1;
			var func = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			func.Invoke(null, arg0, arg1);
			func.Invoke(null);
		}
	}
}
