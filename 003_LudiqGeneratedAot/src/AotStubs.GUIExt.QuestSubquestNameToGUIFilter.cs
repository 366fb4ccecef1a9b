/*
 * Each public static method writes out one UnityEngine.Object operator on operands left at their
 * default values, builds a StaticFunctionInvoker closed over that operator's parameter and result
 * types, and then calls Invoke twice through InvokerBase. The operator is equality, inequality or
 * the implicit conversion to bool. The methods take no input, return nothing and share no state,
 * so they can be called in any order or not at all. What matters is their bodies, which put these
 * operator calls and closed generic types into compiled code. The names carry a member path, but
 * every operand is typed UnityEngine.Object, so all 64 methods resolve to the same three Unity
 * operators.
 */
using Ludiq;
using System;

namespace Ludiq.Generated.Aot
{
#pragma warning disable 649
#pragma warning disable 169

	public partial class AotStubs
	{
		/// <summary>
		/// The name carries a member path, but the operands are plain UnityEngine.Object, so this
		/// binds to Unity's overloaded != and not to anything on a type with that name. This path
		/// has only this one stub. Every later path comes as a triple of equality, implicit and
		/// inequality.
		/// </summary>
		public static void GUIExt_Quest_SubquestName_op_Inequality()
		{
			// For a reference type, default is null, so both operands start as null references.
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			// Traced with both operands null: Unity's != treats the two null references as equal,
			// so the expression evaluates to false.
			var result = left != right;
			// The type arguments follow the operator's signature: the two operand types first,
			// then the bool result. A new binary stub must keep that order, or the closed type no
			// longer matches the operator written on the line above it.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// This opens the first full triple. The three Quest_Tracking stubs differ from each other
		/// only in which operator they write out and whether the invoker is closed over one operand
		/// type or two.
		/// </summary>
		public static void GUIExt_Quest_Tracking_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			// Both sides are null here, so Unity's == yields true. Under the same overload, a
			// destroyed object on either side would also compare equal to null.
			var result = left == right;
			// This is the same closed type the inequality stubs build, because == and != share the
			// signature (Object, Object) returning bool.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// The implicit stub covers the conversion operator that lets a UnityEngine.Object stand
		/// where a bool is expected.
		/// </summary>
		public static void GUIExt_Quest_Tracking_op_Implicit()
		{
			UnityEngine.Object target = default;
			// The cast is written explicitly but still invokes the implicit conversion. With
			// target null it yields false, and it yields true only for a live object that has not
			// been destroyed.
			var result = (bool)target;
			// A conversion has a single operand, so the invoker is closed over just the source
			// type and the bool result.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// The inequality stub closes the triple. Its body matches the first method's token for
		/// token, so stubs for different paths can be identical except for their names.
		/// </summary>
		public static void GUIExt_Quest_Tracking_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			// The cast to InvokerBase that follows makes the compiler bind Invoke to the base
			// class's members. The first call passes a default target and then the operands. The
			// second passes only the target, so both call shapes appear for this closed type.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// The SelectionGroup_EquipmentSelector stubs repeat the Quest_Tracking bodies unchanged,
		/// and only the method names differ.
		/// </summary>
		public static void GUIExt_SelectionGroup_EquipmentSelector_op_Equality()
		{
			// Operators are static and resolve by the declared type of the locals. If these locals
			// were retyped to a derived class, == would still bind to UnityEngine.Object's
			// operator, but the invoker's type arguments would no longer match the locals unless
			// they were changed along with them.
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// Within every triple the order is Equality, Implicit, Inequality, which is alphabetical
		/// by operator name, so a gap in a triple stands out when scanning.
		/// </summary>
		public static void GUIExt_SelectionGroup_EquipmentSelector_op_Implicit()
		{
			UnityEngine.Object target = default;
			// This follows the same trace as the other conversions: null in, false out. No stub in
			// this file passes a non-null object, so the conversion's true result is never
			// produced here.
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_SelectionGroup_EquipmentSelector_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			// Under Unity's overload, a null reference compared with a destroyed object would also
			// give false here, because both count as null.
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// ShopItem_ActivateButton gets the same three bodies. Its equality stub builds the
		/// two-operand invoker, like every equality and inequality stub in the file.
		/// </summary>
		public static void GUIExt_ShopItem_ActivateButton_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			// Two closed types appear across the whole file: one with three type arguments for the
			// comparisons and one with two for the conversions.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_ShopItem_ActivateButton_op_Implicit()
		{
			UnityEngine.Object target = default;
			// Reading target here goes through UnityEngine.Object's conversion operator. It is not
			// a reference null check in C#, which is why the result reflects Unity's notion of a
			// destroyed object.
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_ShopItem_ActivateButton_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// Skill_Power and Skill_UseMP share a prefix, but each gets its own full triple. Nothing
		/// is shared between stubs beyond the types they name.
		/// </summary>
		public static void GUIExt_Skill_Power_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			// Left and right are separate locals, although both hold null. Passing the same local
			// twice would still call the same operator with the same two parameter types.
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_Skill_Power_op_Implicit()
		{
			UnityEngine.Object target = default;
			// This is the same null-to-false trace as before. Keeping the cast explicit pins the
			// expression to the bool conversion rather than to an overload chosen from context.
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_Skill_Power_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// The Skill_UseMP triple mirrors Skill_Power exactly.
		/// </summary>
		public static void GUIExt_Skill_UseMP_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_Skill_UseMP_op_Implicit()
		{
			UnityEngine.Object target = default;
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// This inequality stub pairs with Skill_UseMP's equality stub at the top of the triple and
		/// yields the opposite value. With both operands null, equality gives true and inequality
		/// gives false.
		/// </summary>
		public static void GUIExt_Skill_UseMP_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// The SocketRemoval triple is the last GUIExt path before the Unit group.
		/// </summary>
		public static void GUIExt_SocketRemoval_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_SocketRemoval_op_Implicit()
		{
			UnityEngine.Object target = default;
			var result = (bool)target;
			// The single-argument invoker is built before either Invoke call, and both calls go
			// through that same instance.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_SocketRemoval_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// This starts the Unit group of seven paths, from DataChanged to TextInfo, giving 21 stubs
		/// with the same three bodies.
		/// </summary>
		public static void GUIExt_Unit_DataChanged_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			// The constructor argument is default, which is the default value of whatever
			// parameter type that constructor takes. No stub in the file passes anything else.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_Unit_DataChanged_op_Implicit()
		{
			UnityEngine.Object target = default;
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_Unit_DataChanged_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// Unit_Friend follows the same pattern. Its equality and inequality stubs differ only in
		/// the operator between left and right.
		/// </summary>
		public static void GUIExt_Unit_Friend_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_Unit_Friend_op_Implicit()
		{
			UnityEngine.Object target = default;
			// This is another explicit cast of a null target, so the conversion evaluates to
			// false.
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_Unit_Friend_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// The Unit_Health triple matches its neighbours in the Unit group.
		/// </summary>
		public static void GUIExt_Unit_Health_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// The conversion stubs have the most local uses of any stub: one operand, one cast and one
		/// invoker with two type arguments.
		/// </summary>
		public static void GUIExt_Unit_Health_op_Implicit()
		{
			UnityEngine.Object target = default;
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_Unit_Health_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// The Unit_Mana triple uses the same bodies as Unit_Health.
		/// </summary>
		public static void GUIExt_Unit_Mana_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_Unit_Mana_op_Implicit()
		{
			UnityEngine.Object target = default;
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_Unit_Mana_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			// Adding a new comparison stub means copying this shape with the same three type
			// arguments. Changing just one of them would close StaticFunctionInvoker over a
			// signature that the expression above it does not use.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// The Unit_Party triple uses the same bodies again.
		/// </summary>
		public static void GUIExt_Unit_Party_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_Unit_Party_op_Implicit()
		{
			UnityEngine.Object target = default;
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_Unit_Party_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// The Unit_SelectLocalPlayer triple comes next. Only the name separates it from the other
		/// Unit paths.
		/// </summary>
		public static void GUIExt_Unit_SelectLocalPlayer_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_Unit_SelectLocalPlayer_op_Implicit()
		{
			UnityEngine.Object target = default;
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_Unit_SelectLocalPlayer_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// Unit_TextInfo is the last path of the Unit group. Its inequality stub ends the
		/// GUIExt-prefixed methods.
		/// </summary>
		public static void GUIExt_Unit_TextInfo_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIExt_Unit_TextInfo_op_Implicit()
		{
			UnityEngine.Object target = default;
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// This is the final GUIExt inequality stub. With null on both sides it yields false, like
		/// every inequality stub here.
		/// </summary>
		public static void GUIExt_Unit_TextInfo_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// This starts the GUIFilter group of eight paths, from CharacterAttribute to ItemSlotType,
		/// giving 24 stubs. Added to the 40 GUIExt stubs, the file has 64 methods.
		/// </summary>
		public static void GUIFilter_CharacterAttribute_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			// These are the same two-operand closed type and the same pair of Invoke calls as in
			// the GUIExt group, so the GUIFilter stubs add no new generic shapes.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIFilter_CharacterAttribute_op_Implicit()
		{
			UnityEngine.Object target = default;
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIFilter_CharacterAttribute_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// The EquipSocket triple matches CharacterAttribute's.
		/// </summary>
		public static void GUIFilter_EquipSocket_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIFilter_EquipSocket_op_Implicit()
		{
			UnityEngine.Object target = default;
			// This is the same conversion as in every other implicit stub, with a null target
			// giving false.
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIFilter_EquipSocket_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// Item_ForceInclude and Item_ManufactureEnable both use the Item_ spelling with an
		/// underscore. The four paths after them use the joined Item spelling, but their bodies are
		/// the same.
		/// </summary>
		public static void GUIFilter_Item_ForceInclude_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIFilter_Item_ForceInclude_op_Implicit()
		{
			UnityEngine.Object target = default;
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIFilter_Item_ForceInclude_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// The Item_ManufactureEnable triple follows the same pattern.
		/// </summary>
		public static void GUIFilter_Item_ManufactureEnable_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIFilter_Item_ManufactureEnable_op_Implicit()
		{
			UnityEngine.Object target = default;
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIFilter_Item_ManufactureEnable_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// ItemAdvencement keeps its spelling as written in the method name. The body is the
		/// standard equality stub.
		/// </summary>
		public static void GUIFilter_ItemAdvencement_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIFilter_ItemAdvencement_op_Implicit()
		{
			UnityEngine.Object target = default;
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIFilter_ItemAdvencement_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// ItemContainer follows the same triple pattern, so equality on two nulls gives true.
		/// </summary>
		public static void GUIFilter_ItemContainer_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIFilter_ItemContainer_op_Implicit()
		{
			UnityEngine.Object target = default;
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIFilter_ItemContainer_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// ItemLevelUp uses the same three bodies as the rest of the GUIFilter group.
		/// </summary>
		public static void GUIFilter_ItemLevelUp_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIFilter_ItemLevelUp_op_Implicit()
		{
			UnityEngine.Object target = default;
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIFilter_ItemLevelUp_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// ItemSlotType is the last path in the file. Its triple ends the list of 64 methods.
		/// </summary>
		public static void GUIFilter_ItemSlotType_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}

		public static void GUIFilter_ItemSlotType_op_Implicit()
		{
			UnityEngine.Object target = default;
			var result = (bool)target;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, target);
			((InvokerBase)invoker).Invoke(default);
		}

		/// <summary>
		/// This is the final inequality stub in the file. It builds the same two-operand invoker as
		/// the other 20 inequality stubs and yields false for two nulls.
		/// </summary>
		public static void GUIFilter_ItemSlotType_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			var result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)invoker).Invoke(default, left, right);
			((InvokerBase)invoker).Invoke(default);
		}
	}

#pragma warning restore 169
#pragma warning restore 649
}
