/*
 * Builds direct uses of UnityEngine.Object's ==, != and bool conversion, and of int.ToString,
 * inside parameterless static methods on the partial AotStubs class. Each method also uses the
 * Ludiq invoker type that wraps that call. A method declares null Object operands, or a zero int,
 * and applies the operator or call, discarding the result. It then builds a StaticFunctionInvoker
 * or ReflectionInvoker from null and calls Invoke twice: once with a leading null plus the
 * operands, and once with only a null. The methods share no state, need no call order and read
 * none of their results. Writing out each closed generic type and operator call this way gives an
 * ahead-of-time compiler concrete code to emit for it.
 */
using System;
using UnityEngine;
using Ludiq;
namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// The name pairs a type with an operator, but the operands are plain UnityEngine.Object,
		/// because ==, != and the bool conversion used here are the ones declared on that base
		/// class. Every stub in this file follows that rule, so the method name is the only thing
		/// that tells them apart.
		/// </summary>
		public static void I2_Loc_Localize_op_Inequality()
		{
			// default of a reference type is null, so both operands start as null and the body
			// runs without any live Unity object.
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			// Unity's != on two null operands yields false. c is assigned but never read; the line
			// exists so the operator call appears in code.
			bool c = a != b;
			// The type arguments mirror the operator's signature: two Object parameters and a bool
			// result. Keep them matching the declared operator, or the invoker names a different
			// closed generic type from the one the operator needs.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Passes null ahead of the two operands, which go in the operator's own
			// left-then-right order.
			d.Invoke(null, a, b);
			// The one-argument call names a different Invoke form from the three-argument call
			// above. Keeping both means each form is referenced for this closed invoker type.
			d.Invoke(null);
		}

		/// <summary>
		/// The equality stub has the same shape as the inequality one; only the operator on the
		/// comparison line differs.
		/// </summary>
		public static void I2_Loc_LocalizeDropdown_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			// With both operands null, Unity's == returns true here, the mirror of the false that
			// != gives. The value is discarded.
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// Covers Unity's Object-to-bool conversion. The explicit cast below calls the implicit
		/// operator that UnityEngine.Object declares.
		/// </summary>
		public static void I2_Loc_LocalizeDropdown_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			// A null operand converts to false, since Unity's bool conversion reports whether the
			// object exists.
			bool b = (bool)a;
			// Only two type arguments, one Object parameter and the bool result, because the
			// conversion takes a single operand.
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// A single operand follows the leading null, unlike the two operands in the comparison
			// stubs.
			c.Invoke(null, a);
			c.Invoke(null);
		}

		/// <summary>
		/// The inequality stub closes the Equality, Implicit, Inequality trio used for each type
		/// name in this file.
		/// </summary>
		public static void I2_Loc_LocalizeDropdown_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// Method names run in case-insensitive alphabetical order, so a stub for a new type goes
		/// where its name sorts rather than at the end.
		/// </summary>
		public static void I2_Loc_RealTimeTranslation_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			// Worked case: null == null gives c = true. This matches the trio's other results,
			// false for != and false for the bool conversion.
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void I2_Loc_RealTimeTranslation_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			// Same conversion as the other Implicit stubs; the cast target must stay bool to match
			// the invoker's result type below.
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void I2_Loc_RealTimeTranslation_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// The RegisterBundlesManager bodies are line-for-line the same as the earlier trios. A
		/// change to the invoker pattern has to be repeated in every stub to keep them consistent.
		/// </summary>
		public static void I2_Loc_RegisterBundlesManager_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void I2_Loc_RegisterBundlesManager_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			// Null converts to false here, as in every Implicit stub.
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void I2_Loc_RegisterBundlesManager_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// RegisterGlobalParameters keeps the three-method layout; every stub takes no parameters
		/// and returns nothing.
		/// </summary>
		public static void I2_Loc_RegisterGlobalParameters_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// Operand a is the only input to the one-parameter invoker built two lines down.
		/// </summary>
		public static void I2_Loc_RegisterGlobalParameters_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void I2_Loc_RegisterGlobalParameters_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// In ResourceManager's equality stub, c ends up true because both operands are null.
		/// </summary>
		public static void I2_Loc_ResourceManager_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void I2_Loc_ResourceManager_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		/// <summary>
		/// Replacing != with == here would not change the invoker type, since both operators share
		/// the (Object, Object) to bool signature. Only the operator call on the comparison line
		/// would differ.
		/// </summary>
		public static void I2_Loc_ResourceManager_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// The SetLanguage trio repeats the pattern; nothing here reads fields or touches other
		/// stubs, so the methods can run in any order.
		/// </summary>
		public static void I2_Loc_SetLanguage_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void I2_Loc_SetLanguage_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		/// <summary>
		/// Both operands null, so c is false.
		/// </summary>
		public static void I2_Loc_SetLanguage_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// SetLanguageDropdown sorts after SetLanguage because the shorter name is a prefix of the
		/// longer one.
		/// </summary>
		public static void I2_Loc_SetLanguageDropdown_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// The cast yields false for the null operand. The invoker then names the one-argument
		/// conversion signature.
		/// </summary>
		public static void I2_Loc_SetLanguageDropdown_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void I2_Loc_SetLanguageDropdown_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// In the SimpleButton trio, each body allocates only its invoker; no Unity object is
		/// created or destroyed.
		/// </summary>
		public static void I2_Loc_SimpleButton_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void I2_Loc_SimpleButton_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		/// <summary>
		/// Inequality on two null references gives false and is discarded.
		/// </summary>
		public static void I2_Loc_SimpleButton_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// tk2dChangeLanguage comes before ToggleLanguage because the order ignores case and "tk"
		/// sorts before "To".
		/// </summary>
		public static void I2_Loc_tk2dChangeLanguage_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// The leading null and the single operand give this Invoke call two arguments in all.
		/// </summary>
		public static void I2_Loc_tk2dChangeLanguage_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void I2_Loc_tk2dChangeLanguage_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// ToggleLanguage is the last I2_Loc-prefixed trio; the stubs after it use unprefixed type
		/// names with the same bodies.
		/// </summary>
		public static void I2_Loc_ToggleLanguage_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void I2_Loc_ToggleLanguage_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void I2_Loc_ToggleLanguage_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			// Both operands null, so c is false, the same result as every other inequality stub.
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// IgnoreDamageBehaviour starts the unprefixed names and keeps the identical Object-based
		/// bodies.
		/// </summary>
		public static void IgnoreDamageBehaviour_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void IgnoreDamageBehaviour_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			// The bool conversion of null gives false, so b is false.
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void IgnoreDamageBehaviour_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// InstanceDungeonInfoManager sorts before int_ToString because "ins" precedes "int".
		/// </summary>
		public static void InstanceDungeonInfoManager_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void InstanceDungeonInfoManager_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			// Like every conversion stub, b is assigned and never read.
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void InstanceDungeonInfoManager_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// The only stub not built on UnityEngine.Object. It calls an instance method on a value
		/// type and uses the non-generic ReflectionInvoker.
		/// </summary>
		public static void int_ToString()
		{
			// default(int) is 0, so the ToString call on the next line would give "0"; that string
			// is discarded.
			int a = default(int);
			a.ToString();
			// ReflectionInvoker takes no type arguments. The concrete method appears only in the
			// direct int.ToString call above.
			ReflectionInvoker c = new ReflectionInvoker(null);
			// The cast boxes the 0 into an object before it is passed.
			c.Invoke((object)a);
			// A null-only call, matching the second Invoke call in the Object stubs.
			c.Invoke(null);
		}

		/// <summary>
		/// Follows int_ToString because '_' sorts before 'e', putting int_ ahead of Inte.
		/// </summary>
		public static void InternetReachabilityChecker_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void InternetReachabilityChecker_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			// Null operand, so the conversion gives false.
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void InternetReachabilityChecker_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// The InventorySlotCountData trio uses the same UnityEngine.Object operands, not values of
		/// a data type of its own.
		/// </summary>
		public static void InventorySlotCountData_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void InventorySlotCountData_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void InventorySlotCountData_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// The ItemDropSetting stubs again pass two nulls. Equality gives true, inequality false,
		/// and the bool conversion false.
		/// </summary>
		public static void ItemDropSetting_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void ItemDropSetting_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void ItemDropSetting_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// ItemGradeInfoTable precedes ItemInfo because 'G' sorts before 'I'.
		/// </summary>
		public static void ItemGradeInfoTable_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void ItemGradeInfoTable_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			// Only the bool result of the conversion is produced, and it is dropped.
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void ItemGradeInfoTable_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// The ItemInfo equality stub uses the same three-type-argument invoker as every comparison
		/// stub.
		/// </summary>
		public static void ItemInfo_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void ItemInfo_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void ItemInfo_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// ItemLevelInfoTable sorts after ItemInfo because 'L' follows 'I' at the fifth character.
		/// </summary>
		public static void ItemLevelInfoTable_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void ItemLevelInfoTable_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void ItemLevelInfoTable_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// The ItemManager trio is identical in body to the rest; renaming a method does not change
		/// what it references.
		/// </summary>
		public static void ItemManager_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void ItemManager_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void ItemManager_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// ItemNotifyCache follows ItemManager because 'N' sorts after 'M'.
		/// </summary>
		public static void ItemNotifyCache_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void ItemNotifyCache_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			// The conversion of null gives false.
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void ItemNotifyCache_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// Jino_SkillRange keeps its name as written and uses the same Object-based bodies.
		/// </summary>
		public static void Jino_SkillRange_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		public static void Jino_SkillRange_op_Implicit()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			bool b = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		public static void Jino_SkillRange_op_Inequality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}

		/// <summary>
		/// The file's final stub has the same body as every equality stub, so null == null gives
		/// true and the result is discarded.
		/// </summary>
		public static void Joystick_op_Equality()
		{
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool c = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			d.Invoke(null, a, b);
			d.Invoke(null);
		}
	}
}
