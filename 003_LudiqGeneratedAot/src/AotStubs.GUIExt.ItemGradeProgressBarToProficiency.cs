/*
 * Defines a set of static methods that take null UnityEngine.Object values, apply one of Unity's
 * operators to them, and then build a StaticFunctionInvoker whose generic arguments match that
 * operator's exact signature and call Invoke on it. Each method uses one of three shapes: two
 * operands with ==, two operands with !=, or one operand cast to bool. Nothing reads
 * operatorResult or the Invoke results. The methods share no state and need no call order, so what
 * they add is that these operator uses and closed generic invoker types appear in compiled code
 * inside the Aot namespace.
 */
using System;
using Ludiq;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Uses Unity's != operator. Both operands are typed as UnityEngine.Object, so the operator
		/// bound is the one declared on UnityEngine.Object itself, not one chosen by the method
		/// name.
		/// </summary>
		public static void GUIExt_Item_GradeProgressBar_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// Both operands are null, so != yields false. The local exists only so the operator
			// expression is compiled, and nothing reads it afterwards.
			var operatorResult = one != two;
			// The type arguments follow the operator's signature in order: the two
			// UnityEngine.Object parameters, then the System.Boolean result last. Changing any of
			// them names a different closed generic type from the one that matches this operator.
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// The leading null comes before the operands, which fits a static operator that has no
			// instance. one and two follow in the operator's parameter order.
			returnInvoker.Invoke(null, one, two);
			// Calls Invoke a second time with only the leading null and no operand arguments. Its
			// result is thrown away, like the first one.
			returnInvoker.Invoke(null);
		}

		/// <summary>
		/// Same pattern with ==. Each method in the file stands on its own, so adding or removing
		/// one does not affect the others.
		/// </summary>
		public static void GUIExt_Item_GradeStatMultiply_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// Two default UnityEngine.Object values are both null. Unity's == treats two nulls as
			// equal, so operatorResult is true.
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		/// <summary>
		/// This is the conversion shape: one operand and a bool result instead of two operands.
		/// </summary>
		public static void GUIExt_Item_GradeStatMultiply_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			// The cast to System.Boolean is handled by UnityEngine.Object's user-defined implicit
			// bool operator, which reports whether the object exists. For null it gives false.
			System.Boolean operatorResult = (System.Boolean)one;
			// This has two type arguments, parameter then result, because the conversion takes a
			// single operand. As in every method here, the constructor argument is null.
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			// Only one operand follows the leading null, which matches the invoker's single
			// parameter type.
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_GradeStatMultiply_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// Worked case: one = null and two = null make == true, so != evaluates to false.
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		/// <summary>
		/// This has the same shape as the other equality methods. Only the method name differs, and
		/// the name plays no part in which operator or invoker type is used.
		/// </summary>
		public static void GUIExt_Item_GradeTree_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_GradeTree_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			// one holds null, so the conversion yields false.
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_GradeTree_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// Unity's != is the negation of its ==, so for these two nulls it returns the opposite
			// of true, which is false.
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_GradeUp_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// Unity's == also reports a destroyed object as equal to null. Here both sides are
			// plain null references, so the result is true by the reference check alone.
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_GradeUp_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			// A live, non-null object would convert to true. With the default null operand, this
			// produces false.
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_GradeUp_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_HP_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// Argument order follows the closed invoker type: one goes where the first
			// UnityEngine.Object parameter sits and two where the second sits.
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_HP_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_HP_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// This is the third shape in the family: the same two null operands as the equality
			// method above, but the opposite answer.
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_IsGroupMember_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// Worked case: one = null and two = null, so one == two evaluates to true.
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_IsGroupMember_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			// Worked case: one = null, so (System.Boolean)one evaluates to false.
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_IsGroupMember_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// Worked case: one = null and two = null, so one != two evaluates to false.
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_ItemTypeEvent_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_ItemTypeEvent_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			// C# has no built-in conversion from a reference type to bool. This cast compiles only
			// because UnityEngine.Object declares a user-defined conversion, and that conversion
			// is what runs here.
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_ItemTypeEvent_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// Whatever == returns for a given pair of operands, this operator returns the
			// opposite, because Unity defines != as the negation of ==.
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_Learn_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// Passing the operands in the other order would give the same answer here, since both
			// are null and Unity's equality is symmetric for null operands.
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_Learn_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			// The cast is written explicitly, but the operator it reaches is the implicit one.
			// Writing System.Boolean operatorResult = one would bind to the same operator.
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_Learn_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_Level_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// The two locals are separate variables, but both hold null, so reference identity and
			// Unity's null check agree on true.
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_Level_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_Level_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_LevelInfoIcon_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one == two;
			// The generic arguments are in the same order as in every other two-operand method. So
			// all equality and inequality methods in this file close over one identical invoker
			// type.
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_LevelInfoIcon_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			System.Boolean operatorResult = (System.Boolean)one;
			// Likewise, every conversion method here closes over the same two-argument invoker
			// type, UnityEngine.Object to System.Boolean.
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_LevelInfoIcon_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_LevelInfoList_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// Result: true. A null compared with a null never takes the destroyed-object path,
			// because there is no object to inspect.
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_LevelInfoList_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_LevelInfoList_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// Result: false. This is the negation of the true that == gives for the same two
			// nulls.
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_LevelUp_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// Follows the same equality shape. The operands are UnityEngine.Object, so no
			// type-specific equality on a more derived class is involved.
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_LevelUp_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			// Converting null gives false. This matches what an if (one) test in Unity code would
			// see for a missing reference.
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_LevelUp_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_LevelUpEffectSkip_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// The operands are nulls of the base UnityEngine.Object type, so the result is fixed
			// at true for every call.
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_LevelUpEffectSkip_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			// The result is fixed at false for every call, since the operand is always the default
			// null.
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_LevelUpEffectSkip_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// The result is fixed at false for every call. It is the mirror of the equality method
			// above.
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_ManaCost_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// == runs with both operands typed as UnityEngine.Object, so overload resolution has
			// exactly one candidate operator to choose.
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_ManaCost_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			// The conversion uses one operand only. There is no second local, unlike the equality
			// and inequality methods.
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_ManaCost_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_ManufactureCondition_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// With one = null and two = null, the comparison gives true.
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_ManufactureCondition_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_ManufactureCondition_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// With one = null and two = null, the comparison gives false.
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_Materials_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_Materials_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			// With one = null, the conversion gives false.
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_Materials_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_MaxLevel_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// Equality of two nulls under Unity's operator: true.
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_MaxLevel_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_MaxLevel_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_MP_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// Equality of two nulls: true. The invoker below has the same three type arguments as
			// every other equality stub.
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_MP_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			// Conversion of null: false. The invoker below takes the single UnityEngine.Object
			// parameter before the bool result.
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_MP_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_ObjectActiveByType_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_ObjectActiveByType_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			// The same implicit bool conversion as the other conversion methods, applied to a null
			// operand, gives false.
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_ObjectActiveByType_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_PlayVoice_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// Two null operands again. The equality is true and nothing reads it.
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_PlayVoice_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_PlayVoice_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_Price_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// True for the two nulls. The closed invoker type below is the same one the other
			// equality methods build.
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_Price_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_Price_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_Proficiency_op_Equality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// Two nulls again: == gives true.
			var operatorResult = one == two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_Proficiency_op_Implicit()
		{
			var one = default(UnityEngine.Object);
			// The conversion of the null operand gives false.
			System.Boolean operatorResult = (System.Boolean)one;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one);
			returnInvoker.Invoke(null);
		}

		public static void GUIExt_Item_Proficiency_op_Inequality()
		{
			var one = default(UnityEngine.Object);
			var two = default(UnityEngine.Object);
			// The two nulls compare unequal as false, the opposite of the equality result above.
			var operatorResult = one != two;
			var returnInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			returnInvoker.Invoke(null, one, two);
			returnInvoker.Invoke(null);
		}
	}
}
