/*
 * Declares, inside the partial AotStubs class, parameterless static stubs that each exercise one
 * operator of UnityEngine.Object, labelled by a GUIExt.Item type name and the operator's metadata
 * name (op_Equality, op_Inequality or op_Implicit). Every body applies the operator to null
 * locals, then constructs a StaticFunctionInvoker closed over that operator's parameter and result
 * types and calls its Invoke twice: once with the operands after a null first argument, once with
 * the null argument alone. No state is shared and no call order is required, because each stub
 * stands alone. The effect is that the operator and each invoker instantiation appear as concrete
 * references in code.
 */
namespace Ludiq.Generated.Aot
{
	using System;
	
	public partial class AotStubs
	{
		/// <summary>
		/// Stub for the implicit conversion listed under CharacterAttribute; op_Implicit is the
		/// metadata name C# gives an implicit conversion operator. The body names only
		/// UnityEngine.Object, so the conversion exercised is Unity's Object-to-bool one, and no
		/// GUIExt type appears anywhere in the code.
		/// </summary>
		public static void GUIExt_Item_CharacterAttribute_op_Implicit()
		{
			// The local is declared as UnityEngine.Object, not object, because C# binds operators
			// by static type. Typed as object, the cast below would not compile, and the
			// comparisons in later stubs would fall back to plain reference equality instead of
			// Unity's operators.
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			// Unity's conversion yields true only for a reference to a live object, so with this
			// null local the value is false. It gives the same answer as comparing the reference
			// with null through Unity's != operator.
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			// The type arguments follow the conversion's signature: one UnityEngine.Object
			// parameter, then the bool result. The constructor receives null, and what it does
			// with that is decided inside StaticFunctionInvoker.
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// A static operator has no instance to act on, so the first argument is null and the
			// single operand follows it.
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			// Passing only the null first argument references the other call shape on the same
			// closed invoker type.
			invoker.Invoke(null);
		}

		/// <summary>
		/// Stub for inequality under CharacterAttribute, mapped onto UnityEngine.Object's !=
		/// operator with two operands of that type.
		/// </summary>
		public static void GUIExt_Item_CharacterAttribute_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			// Both locals are null, and Unity's != returns false for two null references, so this
			// evaluates to false. For a live object compared with null it would be true.
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			// Three type arguments: the left and right UnityEngine.Object operands, then the bool
			// result, in the binary operator's parameter order.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The operands are passed left then right, in the same order the comparison above uses
			// them, after the null receiver slot.
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under CharacterGroup. It and the matching inequality stub build the same
		/// three-argument invoker type and differ only in which operator the comparison line
		/// applies.
		/// </summary>
		public static void GUIExt_Item_CharacterGroup_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			// Unity's == returns true here because both sides are null. Between live objects it
			// compares identity, and a destroyed object also compares equal to null.
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under CharacterGroup, built the same way as the
		/// CharacterAttribute one: one null operand, a two-argument invoker and two Invoke calls.
		/// </summary>
		public static void GUIExt_Item_CharacterGroup_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			// Cast syntax is written, but it binds Unity's implicit Object-to-bool operator;
			// assigning the local to a bool without the cast would bind the same operator.
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under CharacterGroup. If the operand types are ever changed, the
		/// invoker's generic arguments below must change with them, or the stub would name an
		/// instantiation that no longer matches the operator.
		/// </summary>
		public static void GUIExt_Item_CharacterGroup_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			// == and != are complements for any pair of operands, so this yields false where the
			// equality stubs yield true for the same two nulls.
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under CharacterImageOfEquipingItem. Like every stub in this class it takes
		/// no parameters and returns void, so calling it needs no scene objects or setup.
		/// </summary>
		public static void GUIExt_Item_CharacterImageOfEquipingItem_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			// Neither local is ever assigned an object, so the comparison always sees two nulls
			// and behaves the same on every call.
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			// The invoker is held only in a local and is not stored anywhere, so nothing built
			// here outlives the call.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under CharacterImageOfEquipingItem. Its invoker type,
		/// StaticFunctionInvoker&lt;UnityEngine.Object, bool&gt;, is the same closed type that
		/// every implicit stub in this class constructs.
		/// </summary>
		public static void GUIExt_Item_CharacterImageOfEquipingItem_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under CharacterImageOfEquipingItem, with the same body shape as the
		/// other inequality stubs.
		/// </summary>
		public static void GUIExt_Item_CharacterImageOfEquipingItem_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			// Equality and inequality stubs all construct this same closed type, because both
			// operators share one signature: two UnityEngine.Object parameters and a bool result.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under CharacterSlot. Method names must stay unique within AotStubs,
		/// because all the stubs share one signature and one class scope; a repeated name would
		/// fail to compile.
		/// </summary>
		public static void GUIExt_Item_CharacterSlot_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Arguments after the null slot must match the invoker's parameter types in number and
			// order. With two UnityEngine.Object parameters, both locals are passed.
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under CharacterSlot.
		/// </summary>
		public static void GUIExt_Item_CharacterSlot_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			// This call and the one above use one invoker instance: the first passes the operand,
			// this one omits it.
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under CharacterSlot.
		/// </summary>
		public static void GUIExt_Item_CharacterSlot_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// There is no try or catch, so an exception from the constructor or from either Invoke
			// call propagates out of the stub to its caller.
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under ChargeExp. The label in the method name is the only place ChargeExp
		/// appears, since the body is identical in types to the other equality stubs.
		/// </summary>
		public static void GUIExt_Item_ChargeExp_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under ChargeExp.
		/// </summary>
		public static void GUIExt_Item_ChargeExp_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under ChargeExp.
		/// </summary>
		public static void GUIExt_Item_ChargeExp_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under Color. The method name gives the GUIExt.Item type and not
		/// UnityEngine.Color, and the body uses neither.
		/// </summary>
		public static void GUIExt_Item_Color_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under Color.
		/// </summary>
		public static void GUIExt_Item_Color_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under Color.
		/// </summary>
		public static void GUIExt_Item_Color_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under Command. To cover a further GUIExt.Item type, add stubs named
		/// GUIExt_Item_&lt;Type&gt;_op_&lt;Operator&gt; with the same bodies, keeping the invoker's
		/// type arguments matched to each operator.
		/// </summary>
		public static void GUIExt_Item_Command_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under Command.
		/// </summary>
		public static void GUIExt_Item_Command_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under Command.
		/// </summary>
		public static void GUIExt_Item_Command_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under CostumeColor.
		/// </summary>
		public static void GUIExt_Item_CostumeColor_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under CostumeColor.
		/// </summary>
		public static void GUIExt_Item_CostumeColor_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under CostumeColor.
		/// </summary>
		public static void GUIExt_Item_CostumeColor_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under DataSetter.
		/// </summary>
		public static void GUIExt_Item_DataSetter_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under DataSetter.
		/// </summary>
		public static void GUIExt_Item_DataSetter_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under DataSetter.
		/// </summary>
		public static void GUIExt_Item_DataSetter_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under Description.
		/// </summary>
		public static void GUIExt_Item_Description_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under Description.
		/// </summary>
		public static void GUIExt_Item_Description_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under Description.
		/// </summary>
		public static void GUIExt_Item_Description_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under DyeColor.
		/// </summary>
		public static void GUIExt_Item_DyeColor_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under DyeColor.
		/// </summary>
		public static void GUIExt_Item_DyeColor_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under DyeColor.
		/// </summary>
		public static void GUIExt_Item_DyeColor_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under DyeColorSlot, which follows DyeColor; the two names label separate
		/// triples of stubs, even though the bodies are the same.
		/// </summary>
		public static void GUIExt_Item_DyeColorSlot_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under DyeColorSlot.
		/// </summary>
		public static void GUIExt_Item_DyeColorSlot_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under DyeColorSlot.
		/// </summary>
		public static void GUIExt_Item_DyeColorSlot_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under Effect.
		/// </summary>
		public static void GUIExt_Item_Effect_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under Effect.
		/// </summary>
		public static void GUIExt_Item_Effect_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under Effect.
		/// </summary>
		public static void GUIExt_Item_Effect_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under Equip.
		/// </summary>
		public static void GUIExt_Item_Equip_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under Equip.
		/// </summary>
		public static void GUIExt_Item_Equip_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under Equip.
		/// </summary>
		public static void GUIExt_Item_Equip_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under Equipment_DiffPower. Here the type segment between GUIExt_Item_ and
		/// _op_ itself contains an underscore, so splitting these method names on underscores would
		/// not isolate the type label.
		/// </summary>
		public static void GUIExt_Item_Equipment_DiffPower_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under Equipment_DiffPower.
		/// </summary>
		public static void GUIExt_Item_Equipment_DiffPower_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under Equipment_DiffPower.
		/// </summary>
		public static void GUIExt_Item_Equipment_DiffPower_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under EquipSlot.
		/// </summary>
		public static void GUIExt_Item_EquipSlot_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under EquipSlot.
		/// </summary>
		public static void GUIExt_Item_EquipSlot_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under EquipSlot.
		/// </summary>
		public static void GUIExt_Item_EquipSlot_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under EventByType.
		/// </summary>
		public static void GUIExt_Item_EventByType_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under EventByType.
		/// </summary>
		public static void GUIExt_Item_EventByType_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under EventByType.
		/// </summary>
		public static void GUIExt_Item_EventByType_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under Exp.
		/// </summary>
		public static void GUIExt_Item_Exp_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under Exp.
		/// </summary>
		public static void GUIExt_Item_Exp_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under Exp.
		/// </summary>
		public static void GUIExt_Item_Exp_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under ExpireDate.
		/// </summary>
		public static void GUIExt_Item_ExpireDate_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under ExpireDate.
		/// </summary>
		public static void GUIExt_Item_ExpireDate_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under ExpireDate.
		/// </summary>
		public static void GUIExt_Item_ExpireDate_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under Grade.
		/// </summary>
		public static void GUIExt_Item_Grade_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under Grade.
		/// </summary>
		public static void GUIExt_Item_Grade_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under Grade.
		/// </summary>
		public static void GUIExt_Item_Grade_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under GradeData.
		/// </summary>
		public static void GUIExt_Item_GradeData_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under GradeData.
		/// </summary>
		public static void GUIExt_Item_GradeData_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under GradeData.
		/// </summary>
		public static void GUIExt_Item_GradeData_op_Inequality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object != ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under GradeProgressBar, the last type label in this class.
		/// </summary>
		public static void GUIExt_Item_GradeProgressBar_op_Equality()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object2 = null;
			// As in every equality stub, two null operands make Unity's == true.
			bool ValueTypeInvoker_Bool = ValueTypeInvoker_UnityEngine_Object == ValueTypeInvoker_UnityEngine_Object2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object, ValueTypeInvoker_UnityEngine_Object2);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub under GradeProgressBar.
		/// </summary>
		public static void GUIExt_Item_GradeProgressBar_op_Implicit()
		{
			UnityEngine.Object ValueTypeInvoker_UnityEngine_Object = null;
			// The null operand makes this conversion false, matching the result of comparing it
			// with null through Unity's != operator.
			bool ValueTypeInvoker_Bool = (bool)ValueTypeInvoker_UnityEngine_Object;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, ValueTypeInvoker_UnityEngine_Object);
			// Like the other second calls, this one passes only the null first argument to the
			// two-argument invoker.
			invoker.Invoke(null);
		}
	}
}
