/*
 * Each static stub method here spells out the same small set of concrete uses: null
 * UnityEngine.Object locals, one Ludiq.StaticFunctionInvoker whose generic arguments match an
 * operator's parameter and result types, one direct use of that operator, and two Invoke calls on
 * the invoker. The stubs come in threes per name prefix, covering equality, the implicit bool
 * conversion and inequality. The last prefix in the file has only its equality stub. No stub
 * returns a value, reads a field or calls another stub, so they share no state and need no call
 * order. What each body contributes is the set of types, generic instantiations and operator
 * overloads it names at compile time.
 */
namespace Ludiq.Generated.Aot
{
	#pragma warning disable CS0169 // Type member is never used
	#pragma warning disable CS0219 // Variable assigned but never used
	#pragma warning disable CS0693 // Type parameter has the same name as the type parameter from outer type

	public partial class AotStubs
	{
		/// <summary>
		/// Pairs UnityEngine.Object's overloaded == with an invoker typed (Object, Object) -&gt;
		/// bool, the same shape as that operator's signature.
		/// </summary>
		public static void GUIExt_Item_ProficiencyExp_op_Equality()
		{
			// Both operands start null, so the body can run its comparison without any Unity
			// object existing.
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			// Built with null in place of anything to wrap. The generic arguments are what this
			// line contributes, and they mirror the two operands and the bool result of ==.
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Both locals are statically typed as UnityEngine.Object, so this binds to Unity's
			// user-defined equality rather than plain reference comparison. With two nulls,
			// Unity's operator yields true.
			var result0 = p0 == p1;
			// The leading null stands where a static call has no target instance. p0 and p1 follow
			// in the order given by the invoker's first two type arguments.
			delegateGenerator0.Invoke(null, p0, p1);
			// Passes only the leading null, so this call site uses Invoke with no typed arguments
			// after it, a different call shape from the line above.
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Covers the implicit UnityEngine.Object-to-bool conversion, matched by an invoker with a
		/// single Object parameter and a bool result.
		/// </summary>
		public static void GUIExt_Item_ProficiencyExp_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			// Has two type arguments, against three in the equality stub, because the conversion
			// takes one operand.
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// Assigning an Object to a bool compiles only through Unity's implicit conversion
			// operator. For the null p0 it gives false.
			bool result0 = p0;
			// One typed argument follows the leading null, matching the invoker's single
			// parameter.
			delegateGenerator0.Invoke(null, p0);
			// As in the equality stub, a second call passes only the leading null.
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Counterpart of the equality stub for !=, using the identical invoker instantiation.
		/// </summary>
		public static void GUIExt_Item_ProficiencyExp_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Unity's != is the negation of its ==, so with p0 and p1 both null this evaluates to
			// false.
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Repeats the equality pattern: two null Objects, a (Object, Object) -&gt; bool invoker,
		/// and == evaluating to true.
		/// </summary>
		public static void GUIExt_Item_ProficiencyQuest_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Repeats the implicit bool pattern. The one-parameter invoker matches the conversion, and
		/// the null local converts to false.
		/// </summary>
		public static void GUIExt_Item_ProficiencyQuest_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality with both operands null, so != yields false. The invoker instantiation is the
		/// same as in the equality stubs.
		/// </summary>
		public static void GUIExt_Item_ProficiencyQuest_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality stub whose body names only UnityEngine.Object's types and operators, like every
		/// stub here.
		/// </summary>
		public static void GUIExt_Item_RecommendedLevel_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Conversion stub naming the (Object) -&gt; bool invoker and Unity's implicit operator. A
		/// null operand gives false.
		/// </summary>
		public static void GUIExt_Item_RecommendedLevel_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Names != on two Object locals. With both null the result is false.
		/// </summary>
		public static void GUIExt_Item_RecommendedLevel_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality over UnityEngine.Object. Two nulls make Unity's == return true.
		/// </summary>
		public static void GUIExt_Item_RelatedItemInfo_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Implicit conversion of a null Object to bool, which Unity defines as false.
		/// </summary>
		public static void GUIExt_Item_RelatedItemInfo_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality built on the same two-parameter invoker shape as equality.
		/// </summary>
		public static void GUIExt_Item_RelatedItemInfo_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Same equality body: null operands, an invoker built from null, and both Invoke call
		/// shapes.
		/// </summary>
		public static void GUIExt_Item_RevivalPenalty_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Same conversion body: one null operand, with one typed argument in the first Invoke
		/// call.
		/// </summary>
		public static void GUIExt_Item_RevivalPenalty_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Same inequality body. The result local is false for two nulls.
		/// </summary>
		public static void GUIExt_Item_RevivalPenalty_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality stub. Changing its generic arguments would change which invoker instantiation
		/// the body names.
		/// </summary>
		public static void GUIExt_Item_SaleReward_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Conversion stub. As in the equality stubs, bool is the invoker's last type argument.
		/// </summary>
		public static void GUIExt_Item_SaleReward_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality stub mirroring the equality stub two methods above.
		/// </summary>
		public static void GUIExt_Item_SaleReward_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality over two null UnityEngine.Object locals, giving true.
		/// </summary>
		public static void GUIExt_Item_SetItemBeforeChage_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Implicit bool over a null UnityEngine.Object local, giving false.
		/// </summary>
		public static void GUIExt_Item_SetItemBeforeChage_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality over two null locals, giving false.
		/// </summary>
		public static void GUIExt_Item_SetItemBeforeChage_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality stub. The three-argument Invoke passes null, p0, p1 in declared type order.
		/// </summary>
		public static void GUIExt_Item_SetItemBySelection_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Conversion stub. The first Invoke carries p0 after the null target.
		/// </summary>
		public static void GUIExt_Item_SetItemBySelection_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality stub with the same null, p0, p1 argument order.
		/// </summary>
		public static void GUIExt_Item_SetItemBySelection_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality pattern again, evaluating Unity's == on two nulls to true.
		/// </summary>
		public static void GUIExt_Item_SettingForItemguid_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Implicit bool pattern again, turning a null Object into false.
		/// </summary>
		public static void GUIExt_Item_SettingForItemguid_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality pattern again, where two nulls compare not-unequal.
		/// </summary>
		public static void GUIExt_Item_SettingForItemguid_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality stub. The result local holds true because both operands are null.
		/// </summary>
		public static void GUIExt_Item_SkillBlock_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Conversion stub. The result local holds false because the operand is null.
		/// </summary>
		public static void GUIExt_Item_SkillBlock_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality stub. The result local holds false because both operands are null.
		/// </summary>
		public static void GUIExt_Item_SkillBlock_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality stub using the (Object, Object) -&gt; bool invoker.
		/// </summary>
		public static void GUIExt_Item_SkillType_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Conversion stub using the (Object) -&gt; bool invoker.
		/// </summary>
		public static void GUIExt_Item_SkillType_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality stub using the (Object, Object) -&gt; bool invoker.
		/// </summary>
		public static void GUIExt_Item_SkillType_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality stub. Both Invoke shapes appear, as in every stub.
		/// </summary>
		public static void GUIExt_Item_Socket_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Conversion stub with the same pair of Invoke calls.
		/// </summary>
		public static void GUIExt_Item_Socket_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality stub with the same pair of Invoke calls.
		/// </summary>
		public static void GUIExt_Item_Socket_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality over UnityEngine.Object. The null, null inputs give true.
		/// </summary>
		public static void GUIExt_Item_Statistic_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion. A null input gives false.
		/// </summary>
		public static void GUIExt_Item_Statistic_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality. The null, null inputs give false.
		/// </summary>
		public static void GUIExt_Item_Statistic_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality stub. Its body matches the first stub's line for line.
		/// </summary>
		public static void GUIExt_Item_StatisticPreView_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Conversion stub. Its body matches the first conversion stub's line for line.
		/// </summary>
		public static void GUIExt_Item_StatisticPreView_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality stub. Its body matches the first inequality stub's line for line.
		/// </summary>
		public static void GUIExt_Item_StatisticPreView_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality: Unity's == over two null Objects returns true.
		/// </summary>
		public static void GUIExt_Item_TagInduce_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Conversion: Unity's implicit bool over a null Object returns false.
		/// </summary>
		public static void GUIExt_Item_TagInduce_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality: Unity's != over two null Objects returns false.
		/// </summary>
		public static void GUIExt_Item_TagInduce_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality stub with a null-built invoker whose type arguments mirror ==.
		/// </summary>
		public static void GUIExt_Item_ToManufacture_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Conversion stub with a null-built invoker whose type arguments mirror the implicit
		/// operator.
		/// </summary>
		public static void GUIExt_Item_ToManufacture_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality stub with a null-built invoker whose type arguments mirror !=.
		/// </summary>
		public static void GUIExt_Item_ToManufacture_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality pattern, evaluating to true for two null operands.
		/// </summary>
		public static void GUIExt_Item_TowerCharacter_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Conversion pattern, evaluating to false for a null operand.
		/// </summary>
		public static void GUIExt_Item_TowerCharacter_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality pattern, evaluating to false for two null operands.
		/// </summary>
		public static void GUIExt_Item_TowerCharacter_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality stub over UnityEngine.Object, like the rest.
		/// </summary>
		public static void GUIExt_Item_Type_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Conversion stub over UnityEngine.Object, like the rest.
		/// </summary>
		public static void GUIExt_Item_Type_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality stub over UnityEngine.Object, like the rest.
		/// </summary>
		public static void GUIExt_Item_Type_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality stub. Two null locals compare equal under Unity's operator.
		/// </summary>
		public static void GUIExt_Item_UpgradeNotify_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Conversion stub. A null local converts to false under Unity's operator.
		/// </summary>
		public static void GUIExt_Item_UpgradeNotify_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality stub. Two null locals are not unequal under Unity's operator.
		/// </summary>
		public static void GUIExt_Item_UpgradeNotify_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality stub for the next prefix, with the body unchanged.
		/// </summary>
		public static void GUIExt_Party_AnyoneInviteOption_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Conversion stub for this prefix, with the body unchanged.
		/// </summary>
		public static void GUIExt_Party_AnyoneInviteOption_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for this prefix, with the body unchanged.
		/// </summary>
		public static void GUIExt_Party_AnyoneInviteOption_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Equality over two nulls, true under Unity's ==.
		/// </summary>
		public static void GUIExt_Party_IsInvitable_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Implicit bool over a null, false under Unity's conversion.
		/// </summary>
		public static void GUIExt_Party_IsInvitable_op_Implicit()
		{
			UnityEngine.Object p0 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			bool result0 = p0;
			delegateGenerator0.Invoke(null, p0);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Inequality over two nulls, false under Unity's !=.
		/// </summary>
		public static void GUIExt_Party_IsInvitable_op_Inequality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 != p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}

		/// <summary>
		/// Final stub in the file, covering equality only for its prefix. It uses the same
		/// two-parameter invoker and evaluates to true for two nulls.
		/// </summary>
		public static void GUIExt_Party_IsLeader_op_Equality()
		{
			UnityEngine.Object p0 = null;
			UnityEngine.Object p1 = null;
			var delegateGenerator0 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			var result0 = p0 == p1;
			delegateGenerator0.Invoke(null, p0, p1);
			delegateGenerator0.Invoke(null);
		}
	}
}
