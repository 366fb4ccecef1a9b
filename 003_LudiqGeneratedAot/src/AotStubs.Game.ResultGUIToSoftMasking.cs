/*
 * Each static stub in this part of AotStubs creates default UnityEngine.Object operands, applies
 * one of that class's operators to them (equality, inequality or the conversion to bool), then
 * builds a StaticFunctionInvoker whose type arguments copy that operator's operand and result
 * types and calls Invoke on it in two forms. The stubs have no fields and none calls another, so
 * they share no state and need no call order. Method bodies differ only in their name prefix and
 * in which of the three operator shapes they reference. Operands are always typed as
 * UnityEngine.Object, whatever type the prefix names.
 */
namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
    {
		/// <summary>
		/// Unlike later prefixes, this prefix has only an inequality stub here, using the
		/// two-operand pattern that every _op_Inequality method below repeats.
		/// </summary>
		public static void ResultGUI_op_Inequality()
		{
			// default of a reference type is null, so both operands start as null before any
			// operator is applied.
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// UnityEngine.Object's != is the negation of its ==, and two nulls compare equal, so
			// with both operands null this line yields false.
			bool result = a != b;
			// The three type arguments follow the operator's shape: two UnityEngine.Object
			// parameters and a bool result. The constructor receives only default as its argument.
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			// The leading default fills Invoke's first parameter and is followed by both operands,
			// so this call uses the form that takes the operands as separate arguments.
			invoker0.Invoke(default, a, b);
			// A second Invoke with only the leading default references another call form on the
			// same closed invoker type, so each stub touches two Invoke call shapes.
			invoker0.Invoke(default);
		}

		/// <summary>
		/// Equality stubs use the same two null operands and the same three-argument invoker type
		/// as the inequality stubs. Only the operator differs.
		/// </summary>
		public static void RetroSpriteEffect_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Worked case: both operands are null, and UnityEngine.Object's == treats null as
			// equal to null, so result is true here.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		/// <summary>
		/// Conversion stubs take a single operand, so they declare only a and use a two-argument
		/// invoker type.
		/// </summary>
		public static void RetroSpriteEffect_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// The cast applies UnityEngine.Object's implicit bool conversion, which is false for a
			// null reference. With a null from default, this line yields false.
			bool result = (bool)a;
			// Two type arguments, one UnityEngine.Object input and a bool result, match the
			// conversion's one-parameter signature. The == and != stubs use three type arguments
			// instead.
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			// Passes the leading default and then the single operand, mirroring the conversion's
			// one input.
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		/// <summary>
		/// Every prefix between the first and the last gets the same trio in this order: equality,
		/// conversion, inequality.
		/// </summary>
		public static void RetroSpriteEffect_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void RevivalDataManager_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// If a referred to a live object and b stayed null, this == would give false. With
			// both null, as here, it gives true.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void RevivalDataManager_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// A live, undestroyed object would convert to true. Only the null default reaches this
			// line, so the result is false.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void RevivalDataManager_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// This is the negation of the pair's equality: null against null gives false, and a
			// live object against null would give true.
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void Reward_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// The same == is reached whatever the prefix, because the operands are declared as
			// UnityEngine.Object.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			// Argument order matches the type arguments: the first a fills the first
			// UnityEngine.Object slot and b fills the second.
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void Reward_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// The parenthesised cast invokes the implicit conversion explicitly. Dropping the cast
			// would not compile into a bool here, because an Object is not a bool without that
			// operator.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void Reward_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		/// <summary>
		/// Three methods per prefix keep the layout uniform: adding a prefix means adding all three
		/// bodies, each with its own invoker instance.
		/// </summary>
		public static void RewardManager_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void RewardManager_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// A local invoker is created fresh in every stub and is never stored in a field, so no
			// stub sees another's instance.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void RewardManager_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Both operands are still null, so this != evaluates to false, as in every inequality
			// stub in this file.
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void RushBehaviour_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Passing the same live object as both a and b would make this true. With two nulls it
			// is also true.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void RushBehaviour_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			// Only one operand follows the leading default, because the invoker type here has a
			// single input type argument.
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void RushBehaviour_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SafeAreaController_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Nothing is returned from the void stub, so the comparison result stays inside the
			// method.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SafeAreaController_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// null converts to false. This line matches the conversion stubs above and below.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void SafeAreaController_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SafeAreaManager_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// This stub has the same operand type and invoker arity as every other _op_Equality
			// body.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SafeAreaManager_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// The bool type argument of the invoker below must match this conversion's result type
			// for the generic to mirror it.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void SafeAreaManager_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Swapping a and b would not change the outcome here, since both are null and != is
			// symmetric on two nulls.
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void Score_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// The equality result for this pair is true, because both inputs are the null default.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void Score_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// The conversion stubs never declare b, because the operator has one parameter.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void Score_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// The inequality result for this pair is false, the inverse of the equality stub just
			// above it.
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void ScoreGUI_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// The == applied here is UnityEngine.Object's overload, not reference comparison on
			// object, because the static operand type selects it.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void ScoreGUI_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// With a null operand the conversion yields false, as the conversion stubs above do.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void ScoreGUI_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void ScreenEffect_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Same two-operand equality shape: null compared with null gives true.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void ScreenEffect_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// The result is false for the null default, and would be true for any live object of
			// the operand type.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void ScreenEffect_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void ScreenShotShare_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// This is the equality stub for this prefix: three type arguments, then two Invoke
			// calls.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void ScreenShotShare_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// This is the conversion stub for this prefix: one operand, two type arguments, and
			// false for the null default.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void ScreenShotShare_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// This is the inequality stub for this prefix: the same null pair gives false.
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SendAnimEventToCharacter_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SendAnimEventToCharacter_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// The single-operand cast is again the implicit bool conversion on UnityEngine.Object.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void SendAnimEventToCharacter_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void Sequences_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Two null operands compare equal under UnityEngine.Object's ==, giving true.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void Sequences_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// The cast yields false for the null operand.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void Sequences_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// The != on two nulls yields false.
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SequencialAnimBehaviour_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SequencialAnimBehaviour_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// The conversion stub for this prefix keeps the one-operand, two-type-argument shape.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void SequencialAnimBehaviour_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SetColliderBehaviour_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// The == on the null pair gives true.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SetColliderBehaviour_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void SetColliderBehaviour_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// The != on the null pair gives false.
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SkillRange_Direction_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// The prefix contains an underscore, but the body is unchanged: operands are still
			// UnityEngine.Object.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SkillRange_Direction_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// The conversion of null gives false.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void SkillRange_Direction_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SkillRange_MultiplePoint_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// The equality on the null pair gives true.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SkillRange_MultiplePoint_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void SkillRange_MultiplePoint_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// The inequality on the null pair gives false.
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SkillRange_Point_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SkillRange_Point_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// This line returns false for the null operand, as every conversion stub here does.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void SkillRange_Point_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SkillRange_Side_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Both operands are null, so == gives true.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SkillRange_Side_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void SkillRange_Side_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Both operands are null, so != gives false.
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SocialDataManager_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SocialDataManager_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// The conversion stub for this prefix yields false.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void SocialDataManager_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SoftMasking_Samples_Draggable_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// The longer, multi-part prefix changes only the method name. The operator and the
			// invoker type arguments stay the same.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SoftMasking_Samples_Draggable_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// The null operand converts to false, as in every other conversion stub here.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			invoker0.Invoke(default);
		}

		public static void SoftMasking_Samples_Draggable_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// The != on two nulls gives false.
			bool result = a != b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		public static void SoftMasking_Samples_HorizontalFovSetter_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// The last prefix's equality stub follows the same pattern: two nulls compare equal,
			// giving true.
			bool result = a == b;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a, b);
			invoker0.Invoke(default);
		}

		/// <summary>
		/// The last prefix has only equality and conversion stubs, so the file ends with this
		/// conversion method.
		/// </summary>
		public static void SoftMasking_Samples_HorizontalFovSetter_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// A null operand converts to false here too.
			bool result = (bool)a;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, a);
			// As in each conversion stub, the second Invoke passes only the leading default and
			// omits the single operand used in the call above.
			invoker0.Invoke(default);
		}
	}
}
