/*
 * Defines 66 static methods, three for each of 22 GUI name prefixes. Each method writes out one
 * UnityEngine.Object operator (==, != or the implicit conversion to bool) on null locals. It then
 * builds a StaticFunctionInvoker closed over that operator's parameter and return types and calls
 * Invoke twice: once with the full argument list, and once with only the leading argument. The
 * methods share no state and need no call order. Every body types its operands as
 * UnityEngine.Object rather than the type its name mentions, so the three shapes repeat unchanged
 * for every prefix.
 */
using System;
using Ludiq;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Both operands are statically typed UnityEngine.Object, so == binds to that class's
		/// overloaded equality operator, not to plain reference equality and not to anything
		/// declared on a CloseEvent type.
		/// </summary>
		public static void GUI_CloseEvent_op_Equality()
		{
			// Both locals start as null, so the comparison runs between two missing objects; no
			// member is read from either local, so nothing here dereferences null.
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// Unity's overloaded == treats two null references as equal, so with these inputs
			// result is true; an object that has been destroyed would also compare equal to null
			// through this operator.
			bool result = left == right;
			// The three type arguments match the operator's shape: two UnityEngine.Object operands
			// and a bool result. The constructor receives null here.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// This call passes a leading null and then the same two operands, which is the arity
			// this three-type-argument closed type takes.
			invoker.Invoke(null, left, right);
			// This second form passes the leading argument alone, so both call shapes of the
			// closed invoker type are referenced in the same method.
			invoker.Invoke(null);
		}

		/// <summary>
		/// This is the conversion stub. UnityEngine.Object's implicit bool operator reports whether
		/// the object exists, which makes it the counterpart to comparing against null.
		/// </summary>
		public static void GUI_CloseEvent_op_Implicit()
		{
			UnityEngine.Object value = null;
			// Assigning a UnityEngine.Object to a bool calls that implicit operator; for the null
			// value here, result is false.
			bool result = value;
			// Only two type arguments are used, one operand and a bool result, because the
			// conversion takes a single value instead of the pair the comparison stubs use.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// This is the inequality stub. Unity's != returns the negation of its overloaded ==, so
		/// the two stay consistent for null and for destroyed objects.
		/// </summary>
		public static void GUI_CloseEvent_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// With both sides null, != yields false, which is the inverse of the true that the
			// equality stub computes for the same inputs.
			bool result = left != right;
			// The invoker's closed type is identical to the equality stub's, because != and ==
			// share the same parameter and result types.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The Combo trio repeats the first three stubs line for line; only the method names
		/// differ, since every operand is still typed UnityEngine.Object.
		/// </summary>
		public static void GUI_Combo_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_Combo_op_Implicit()
		{
			UnityEngine.Object value = null;
			// The implicit conversion applies only because the local is declared as
			// UnityEngine.Object; a local typed as plain object would not convert to bool here.
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_Combo_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Across this file the invoker is closed in just two forms: three type arguments for the
		/// comparison stubs and two for the conversion stubs.
		/// </summary>
		public static void GUI_Command_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_Command_op_Implicit()
		{
			UnityEngine.Object value = null;
			// No line after this one reads result, so the operator call and the invoker lines can
			// each be changed without affecting the other.
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_Command_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// A nested name such as Command_CardManagement changes only the method identifier; the
		/// body never refers to a CardManagement type.
		/// </summary>
		public static void GUI_Command_CardManagement_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_Command_CardManagement_op_Implicit()
		{
			UnityEngine.Object value = null;
			// For a live, undestroyed object this conversion would give true. The value is null
			// here, so the outcome is false, as in the other conversion stubs.
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_Command_CardManagement_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Every local is created fresh on each call, so running any stub repeatedly accumulates
		/// nothing.
		/// </summary>
		public static void GUI_Command_CharacterManagement_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_Command_CharacterManagement_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_Command_CharacterManagement_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The EventPopup stubs follow the same equality, conversion and inequality order as every
		/// other prefix; no stub in the file depends on one running before it.
		/// </summary>
		public static void GUI_Command_EventPopup_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_Command_EventPopup_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_Command_EventPopup_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Renaming or removing a GUI type named in these identifiers would leave the bodies
		/// compiling, because they mention only UnityEngine.Object.
		/// </summary>
		public static void GUI_Command_GroupManager_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_Command_GroupManager_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_Command_GroupManager_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// Swapping != for == here would reverse the outcome for two null operands, from false
			// to true.
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_Command_InstanceDungeon_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_Command_InstanceDungeon_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The single-operand Invoke matches the two type arguments of this conversion invoker;
			// passing two operands here would not fit its shape.
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_Command_InstanceDungeon_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// A stub for a new prefix needs the same three methods, with type arguments that match the
		/// operator's own parameter list and bool result.
		/// </summary>
		public static void GUI_Command_Inventory_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_Command_Inventory_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_Command_Inventory_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_Command_Making_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// Because null == null is true, this line holds the same value in every equality stub
			// in the file.
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_Command_Making_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_Command_Making_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The Ranking trio keeps the shared pattern: null operands, one operator expression, then
		/// one invoker built with null and called two ways.
		/// </summary>
		public static void GUI_Command_Ranking_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_Command_Ranking_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_Command_Ranking_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The Shop stubs match the others exactly, so a change made to one stub's shape would also
		/// have to be made across all 66 methods to keep them uniform.
		/// </summary>
		public static void GUI_Command_Shop_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_Command_Shop_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_Command_Shop_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Commander is a separate prefix from the Command_ names above it; its bodies are
		/// identical to theirs all the same.
		/// </summary>
		public static void GUI_Commander_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_Commander_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_Commander_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The ConditinalProduct spelling is kept as it stands, because the identifier is the only
		/// place the prefix appears.
		/// </summary>
		public static void GUI_ConditinalProduct_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_ConditinalProduct_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_ConditinalProduct_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// For CopyText the operand and invoker types stay UnityEngine.Object, as for every other
		/// prefix.
		/// </summary>
		public static void GUI_CopyText_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_CopyText_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_CopyText_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The Costume, CostumeInventoryCount and CostumeList trios are the same shapes under three
		/// related identifiers.
		/// </summary>
		public static void GUI_Costume_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_Costume_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_Costume_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_CostumeInventoryCount_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_CostumeInventoryCount_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_CostumeInventoryCount_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_CostumeList_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_CostumeList_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_CostumeList_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The CreateCharacter stubs resolve the same UnityEngine.Object operators; the name does
		/// not change which overload the compiler picks.
		/// </summary>
		public static void GUI_CreateCharacter_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_CreateCharacter_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_CreateCharacter_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_CreateGroup_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_CreateGroup_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_CreateGroup_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// CreateGroupNickname follows CreateGroup with the same three shapes and no shared state
		/// between them.
		/// </summary>
		public static void GUI_CreateGroupNickname_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_CreateGroupNickname_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void GUI_CreateGroupNickname_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// CutScene closes the file with the final equality stub, again computing true for two null
		/// operands.
		/// </summary>
		public static void GUI_CutScene_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void GUI_CutScene_op_Implicit()
		{
			UnityEngine.Object value = null;
			// The last conversion stub gives false for its null value, the same as every other
			// implicit stub.
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The file's final inequality stub gives false for two nulls and builds the same
		/// three-type-argument invoker as every comparison stub.
		/// </summary>
		public static void GUI_CutScene_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The final full-argument call passes a leading null and both null operands, like
			// every comparison stub before it.
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
	}
}
