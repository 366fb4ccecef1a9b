/*
 * Each static method below sets up one or two UnityEngine.Object locals left at their default of
 * null and applies one of Unity's Object operators to them: equality, inequality or the implicit
 * bool conversion. It then creates a StaticFunctionInvoker whose type arguments mirror that
 * operator's operand and result types, and calls Invoke on it twice, once with the operands and
 * once with only a leading null. The methods share no state and need no call order; each is
 * self-contained and returns nothing. The name before _op_ changes from method to method, yet
 * every body works on UnityEngine.Object alone.
 */
using System;
using UnityEngine;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Pairs Unity's Object equality operator with a two-operand invoker; as written both
		/// operands are null, and Unity's == reports two nulls as equal, so the comparison yields
		/// true.
		/// </summary>
		public static void GUIFilter_ItemType_op_Equality()
		{
			// The default of a reference type such as UnityEngine.Object is null, so both operands
			// start out null and the body needs no scene object or asset to run.
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				// Both operands have static type UnityEngine.Object, so the compiler binds Unity's
				// overloaded == rather than plain reference comparison; the statements sit in an
				// inner block that only limits the scope of value and invoker.
				var value = arg0_1 == arg1_1;
				// Type arguments read operand, operand, result, matching the signature of == on
				// UnityEngine.Object, which takes two Objects and returns bool.
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				// Passes null first and then the two operands, so the trailing arguments line up
				// one to one with the two operand type arguments.
				invoker.Invoke(null, arg0_1, arg1_1);
				// A second call form carrying only the leading null; both forms are made on the
				// same invoker instance, one after the other.
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Covers Unity's implicit conversion from Object to bool, the one used when an object is
		/// tested directly in a condition; with the null operand here it yields false.
		/// </summary>
		public static void GUIFilter_ItemType_op_Implicit()
		{
			// A single local, since the conversion takes one operand.
			UnityEngine.Object arg0_1 = default;

			{
				// Cast syntax still selects the user-defined implicit operator on
				// UnityEngine.Object; a live object converts to true, while null or a destroyed
				// object converts to false.
				var value = (bool) arg0_1;
				// Two type arguments this time, the single Object operand and the bool result; in
				// this file the count is always operands plus one.
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				// Leading null followed by the one operand, mirroring the one-operand invoker
				// type.
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Same layout as the equality method, exercising != instead; with both operands null it
		/// yields false.
		/// </summary>
		public static void GUIFilter_ItemType_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				// Unity's != is the negation of its ==, so for a live object against null it gives
				// true and for a destroyed object against null it gives false.
				var value = arg0_1 != arg1_1;
				// The invoker type is identical to the one built for ==, since both operators
				// share the shape of two Objects in and bool out.
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// From here on the groups repeat the same bodies statement for statement; only the name
		/// before _op_ changes, and the operands stay plain UnityEngine.Object.
		/// </summary>
		public static void GUIFilter_Quest_Type_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				// Worked case: if both locals referred to the same live object, Unity's == would
				// return true; two distinct live objects return false, because after the existence
				// check it falls back to reference identity.
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void GUIFilter_Quest_Type_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				// Here arg0_1 is null, so value is false; assigning a live component to it first
				// would flip the result to true until that component is destroyed.
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void GUIFilter_Quest_Type_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				// For two distinct live objects != returns true, the mirror of the == case; for
				// the nulls used here it returns false.
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// The method name ends in op_Equality, the CLI special name that C# emits for an
		/// overloaded == operator.
		/// </summary>
		public static void GUIFilter_ShopItem_Type_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// op_Implicit is the CLI special name for an implicit conversion operator, which is the
		/// operator the cast inside this body calls.
		/// </summary>
		public static void GUIFilter_ShopItem_Type_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// op_Inequality is the CLI special name for an overloaded != operator, matching the
		/// expression this body evaluates.
		/// </summary>
		public static void GUIFilter_ShopItem_Type_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void GUIFilter_SocketType_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				// Writing the comparison with the == token is what routes it through Unity's
				// overload; pattern checks such as is null compare references directly and bypass
				// it.
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void GUIFilter_SocketType_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				// StaticFunctionInvoker with two type arguments and with three are distinct
				// generic types, so the conversion bodies name a different closed type than the
				// comparison bodies.
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void GUIFilter_SocketType_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Equality body for the GuildDataManager name; the operands are UnityEngine.Object, not a
		/// narrower type, so the comparison is Unity's base-class operator.
		/// </summary>
		public static void GuildDataManager_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void GuildDataManager_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				// Null operand, so value is false here as in every conversion body in this file.
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void GuildDataManager_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				// A live object compared with itself gives false under !=, since Unity's ==
				// reports it equal to itself.
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// The bodies read no fields and write none, so these methods can be called in any order,
		/// or not at all, without affecting one another.
		/// </summary>
		public static void GUINotify_Attendance_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void GUINotify_Attendance_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void GUINotify_Attendance_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Equality body under the GUISceneManager name, built like the first equality method.
		/// </summary>
		public static void GUISceneManager_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void GUISceneManager_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				// If arg0_1 held an object whose native side had been destroyed, the managed
				// reference would be non-null yet this conversion would still give false.
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void GUISceneManager_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Equality trio under the GUISort_ItemData name, with the same null operands and the same
		/// true result.
		/// </summary>
		public static void GUISort_ItemData_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void GUISort_ItemData_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void GUISort_ItemData_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// For the GUIUtility_AutoHide name the equality body is unchanged: two null Objects
		/// compared by Unity's ==, result true.
		/// </summary>
		public static void GUIUtility_AutoHide_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void GUIUtility_AutoHide_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void GUIUtility_AutoHide_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Health_op_Equality follows the same steps: null locals, Unity's ==, then a
		/// three-type-argument invoker called in both forms.
		/// </summary>
		public static void Health_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void Health_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void Health_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// HUDFPS equality body; as everywhere in this file, the invoker lives in a local and is
		/// not returned.
		/// </summary>
		public static void HUDFPS_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void HUDFPS_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void HUDFPS_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// The I2_ prefixed groups that follow keep the identical pattern; nothing in them refers
		/// to any type besides UnityEngine.Object, bool and the invoker.
		/// </summary>
		public static void I2_CoroutineManager_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_CoroutineManager_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_CoroutineManager_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Equality body for the I2_Loc_AutoChangeCultureInfo name, again true for the two nulls.
		/// </summary>
		public static void I2_Loc_AutoChangeCultureInfo_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_AutoChangeCultureInfo_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_AutoChangeCultureInfo_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// I2_Loc_CallbackNotification equality: same invoker type as every other equality and
		/// inequality body, so all of them share one closed generic type.
		/// </summary>
		public static void I2_Loc_CallbackNotification_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_CallbackNotification_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_CallbackNotification_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// I2_Loc_CoroutineManager and I2_CoroutineManager have separate trios with identical
		/// bodies.
		/// </summary>
		public static void I2_Loc_CoroutineManager_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_CoroutineManager_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_CoroutineManager_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Equality for I2_Loc_dfSetLanguage, unchanged from the first method in the file.
		/// </summary>
		public static void I2_Loc_dfSetLanguage_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_dfSetLanguage_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_dfSetLanguage_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// I2_Loc_Example_LocalizedString equality; both locals null, so the comparison is true.
		/// </summary>
		public static void I2_Loc_Example_LocalizedString_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_Example_LocalizedString_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_Example_LocalizedString_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// I2_Loc_GlobalParametersExample equality, built exactly as above.
		/// </summary>
		public static void I2_Loc_GlobalParametersExample_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_GlobalParametersExample_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_GlobalParametersExample_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// I2_Loc_LanguagePopup equality; the invoker's first Invoke gets two null operands after
		/// the leading null.
		/// </summary>
		public static void I2_Loc_LanguagePopup_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_LanguagePopup_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_LanguagePopup_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// I2_Loc_LanguageSource equality, same shape.
		/// </summary>
		public static void I2_Loc_LanguageSource_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_LanguageSource_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_LanguageSource_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Equality for I2_Loc_LocalizationParamsManager; nothing here differs from the other
		/// equality bodies.
		/// </summary>
		public static void I2_Loc_LocalizationParamsManager_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_LocalizationParamsManager_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				invoker.Invoke(null);
			}
		}
		public static void I2_Loc_LocalizationParamsManager_op_Inequality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 != arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// I2_Loc_Localize equality body, the last comparison in this file.
		/// </summary>
		public static void I2_Loc_Localize_op_Equality()
		{
			UnityEngine.Object arg0_1 = default;
			UnityEngine.Object arg1_1 = default;

			{
				var value = arg0_1 == arg1_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1, arg1_1);
				invoker.Invoke(null);
			}
		}
		/// <summary>
		/// Final conversion body: one null Object converted to bool, giving false, followed by the
		/// one-operand invoker and its two calls.
		/// </summary>
		public static void I2_Loc_Localize_op_Implicit()
		{
			UnityEngine.Object arg0_1 = default;

			{
				var value = (bool) arg0_1;
				var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
				invoker.Invoke(null, arg0_1);
				// As with every invoker here, the operand-free call comes last, after the call
				// that supplies the operand.
				invoker.Invoke(null);
			}
		}
	}
}
