/*
 * Each method writes out one use of UnityEngine.Object's implicit bool conversion, its == operator
 * or its != operator, with every operand left at default (null). It then builds a
 * Ludiq.StaticFunctionInvoker closed over the matching signature, <Object, bool> for the
 * conversion or <Object, Object, bool> for the comparisons, and calls Invoke twice: once with null
 * followed by the operands, and once with null alone. In an ahead-of-time compiled build, native
 * code for a closed generic type or an operator method exists only where compiled code references
 * it, so these references put those instantiations into the build. The methods share no state and
 * need no call order. Each is static, stands alone, and is named GUI_<name>_op_<operator>.
 */
namespace Ludiq.Generated.Aot
{
	using System;
	using UnityEngine.EventSystems;
	using UnityEngine;
	using UnityEngine.UI;
	
	
	public partial class AotStubs
	{
		
		/// <summary>
		/// Conversion stub under the GUI_MoveToTarget name. The operand is typed
		/// UnityEngine.Object, so Unity's own implicit bool conversion is the one bound, whatever
		/// type the name prefix refers to.
		/// </summary>
		public static void GUI_MoveToTarget_op_Implicit()
		{
			UnityEngine.Object operand = default;
			// No cast is written because the conversion is implicit. With the operand at default
			// (null), Unity's conversion gives false here; a live object would give true.
			bool returnValue = operand;
			// The type arguments mirror the conversion's shape: one UnityEngine.Object in, bool
			// out. The constructor gets the default value of whatever its parameter type is.
			var invoker4 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			// Null goes first in both calls. This call adds the operand and the next one adds
			// nothing, so code for both Invoke call shapes is referenced.
			invoker4.Invoke(null, operand);
			invoker4.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for the same name. Two UnityEngine.Object operands bind Unity's !=
		/// operator rather than plain reference comparison on object.
		/// </summary>
		public static void GUI_MoveToTarget_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			// Both operands are null, and Unity treats two nulls as equal, so this evaluates to
			// false.
			bool returnValue = a != b;
			// Two UnityEngine.Object inputs and a bool result. Every == and != stub in this class
			// uses this same shape.
			var invoker5 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker5.Invoke(null, a, b);
			invoker5.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_NewItemNotify. Its steps match the inequality stubs: default
		/// operands, the operator expression, then an invoker over &lt;Object, Object, bool&gt;
		/// called with and without them.
		/// </summary>
		public static void GUI_NewItemNotify_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			// Unity's == treats two null references as equal, so this evaluates to true.
			bool returnValue = a == b;
			// Names like invoker6 are local to their method, so reusing a number in a later stub
			// causes no clash.
			var invoker6 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker6.Invoke(null, a, b);
			invoker6.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_NewItemNotify. It takes the same steps as
		/// GUI_MoveToTarget_op_Implicit: a default operand, the implicit bool conversion, then a
		/// &lt;Object, bool&gt; invoker.
		/// </summary>
		public static void GUI_NewItemNotify_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker1 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker1.Invoke(null, operand);
			invoker1.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_NewItemNotify. Apart from the numbered local, its body is the
		/// same as every other != stub.
		/// </summary>
		public static void GUI_NewItemNotify_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker2 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker2.Invoke(null, a, b);
			invoker2.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_Notification. Equality and inequality are separate operator
		/// methods, and referencing one does not bring in code for the other, so each gets its own
		/// stub.
		/// </summary>
		public static void GUI_Notification_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			// Null == null under Unity's operator gives true; the result is assigned and not
			// otherwise used.
			bool returnValue = a == b;
			var invoker9 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker9.Invoke(null, a, b);
			invoker9.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_Notification. A null operand converts to false.
		/// </summary>
		public static void GUI_Notification_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker8 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			// The value returned by each Invoke is discarded; only the calls themselves matter
			// here.
			invoker8.Invoke(null, operand);
			invoker8.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_Notification. It follows the same two-operand pattern, with both
		/// operands null.
		/// </summary>
		public static void GUI_Notification_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker10 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker10.Invoke(null, a, b);
			invoker10.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_NotificationDisplayOrder. If it were removed, code that reaches
		/// this comparison only at run time in an ahead-of-time build could find no compiled
		/// instantiation for it.
		/// </summary>
		public static void GUI_NotificationDisplayOrder_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker3 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker3.Invoke(null, a, b);
			invoker3.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_NotificationDisplayOrder. The numbered suffixes on the locals do
		/// not follow declaration order, and the code does not depend on them.
		/// </summary>
		public static void GUI_NotificationDisplayOrder_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker12 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker12.Invoke(null, operand);
			invoker12.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_NotificationDisplayOrder. With default operands, != gives false.
		/// </summary>
		public static void GUI_NotificationDisplayOrder_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker11 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker11.Invoke(null, a, b);
			invoker11.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_NumberUpAndDown. Adding a new entry means writing all three
		/// methods in this shape, with operand types and invoker type arguments that match the
		/// operator's signature.
		/// </summary>
		public static void GUI_NumberUpAndDown_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker18 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker18.Invoke(null, a, b);
			invoker18.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_NumberUpAndDown. A conversion invoker has two type arguments,
		/// while the comparison invokers have three.
		/// </summary>
		public static void GUI_NumberUpAndDown_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker16 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker16.Invoke(null, operand);
			invoker16.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_NumberUpAndDown.
		/// </summary>
		public static void GUI_NumberUpAndDown_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker17 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker17.Invoke(null, a, b);
			invoker17.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_Option. Its steps match the other equality stubs.
		/// </summary>
		public static void GUI_Option_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker15 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker15.Invoke(null, a, b);
			invoker15.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_Option. The implicit bool conversion of null gives false.
		/// </summary>
		public static void GUI_Option_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker13 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker13.Invoke(null, operand);
			invoker13.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_Option.
		/// </summary>
		public static void GUI_Option_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker14 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker14.Invoke(null, a, b);
			invoker14.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_OtherUserActionNotification. The operands stay typed
		/// UnityEngine.Object even though the name points at a more specific entry.
		/// </summary>
		public static void GUI_OtherUserActionNotification_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker21 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker21.Invoke(null, a, b);
			invoker21.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_OtherUserActionNotification.
		/// </summary>
		public static void GUI_OtherUserActionNotification_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker23 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker23.Invoke(null, operand);
			invoker23.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_OtherUserActionNotification.
		/// </summary>
		public static void GUI_OtherUserActionNotification_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker22 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker22.Invoke(null, a, b);
			invoker22.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_PacketButton. Its local invoker7 shares no state with any other
		/// method.
		/// </summary>
		public static void GUI_PacketButton_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker7 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker7.Invoke(null, a, b);
			invoker7.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_PacketButton. Its local is named invoker6 like one in
		/// GUI_NewItemNotify_op_Equality, but each lives only in its own method.
		/// </summary>
		public static void GUI_PacketButton_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker6 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker6.Invoke(null, operand);
			invoker6.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_PacketButton.
		/// </summary>
		public static void GUI_PacketButton_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker5 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker5.Invoke(null, a, b);
			invoker5.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_PartyDungeonMap. With two null operands, the == expression is
		/// true.
		/// </summary>
		public static void GUI_PartyDungeonMap_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker24 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker24.Invoke(null, a, b);
			invoker24.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_PartyDungeonMap.
		/// </summary>
		public static void GUI_PartyDungeonMap_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker26 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker26.Invoke(null, operand);
			invoker26.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_PartyDungeonMap.
		/// </summary>
		public static void GUI_PartyDungeonMap_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker25 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker25.Invoke(null, a, b);
			invoker25.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_PartyDungeonMatching.
		/// </summary>
		public static void GUI_PartyDungeonMatching_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker30 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker30.Invoke(null, a, b);
			invoker30.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_PartyDungeonMatching.
		/// </summary>
		public static void GUI_PartyDungeonMatching_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker29 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker29.Invoke(null, operand);
			invoker29.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_PartyDungeonMatching.
		/// </summary>
		public static void GUI_PartyDungeonMatching_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker28 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker28.Invoke(null, a, b);
			invoker28.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_PartyDungeonRewardBox, a separate entry from
		/// GUI_PartyDungeonRewardBoxList below.
		/// </summary>
		public static void GUI_PartyDungeonRewardBox_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker33 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker33.Invoke(null, a, b);
			invoker33.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_PartyDungeonRewardBox.
		/// </summary>
		public static void GUI_PartyDungeonRewardBox_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker32 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker32.Invoke(null, operand);
			invoker32.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_PartyDungeonRewardBox.
		/// </summary>
		public static void GUI_PartyDungeonRewardBox_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker31 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker31.Invoke(null, a, b);
			invoker31.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_PartyDungeonRewardBoxList.
		/// </summary>
		public static void GUI_PartyDungeonRewardBoxList_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker36 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker36.Invoke(null, a, b);
			invoker36.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_PartyDungeonRewardBoxList.
		/// </summary>
		public static void GUI_PartyDungeonRewardBoxList_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker35 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker35.Invoke(null, operand);
			invoker35.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_PartyDungeonRewardBoxList.
		/// </summary>
		public static void GUI_PartyDungeonRewardBoxList_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker34 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker34.Invoke(null, a, b);
			invoker34.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_PartyMemberList.
		/// </summary>
		public static void GUI_PartyMemberList_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker27 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker27.Invoke(null, a, b);
			invoker27.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_PartyMemberList.
		/// </summary>
		public static void GUI_PartyMemberList_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker19 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker19.Invoke(null, operand);
			invoker19.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_PartyMemberList.
		/// </summary>
		public static void GUI_PartyMemberList_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker20 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker20.Invoke(null, a, b);
			invoker20.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_Patch.
		/// </summary>
		public static void GUI_Patch_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker45 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker45.Invoke(null, a, b);
			invoker45.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_Patch.
		/// </summary>
		public static void GUI_Patch_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker44 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker44.Invoke(null, operand);
			invoker44.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_Patch.
		/// </summary>
		public static void GUI_Patch_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker43 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker43.Invoke(null, a, b);
			invoker43.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_PenaltyAlarm.
		/// </summary>
		public static void GUI_PenaltyAlarm_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker42 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker42.Invoke(null, a, b);
			invoker42.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_PenaltyAlarm.
		/// </summary>
		public static void GUI_PenaltyAlarm_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker41 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker41.Invoke(null, operand);
			invoker41.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_PenaltyAlarm.
		/// </summary>
		public static void GUI_PenaltyAlarm_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker40 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker40.Invoke(null, a, b);
			invoker40.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_PenaltyState.
		/// </summary>
		public static void GUI_PenaltyState_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker39 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker39.Invoke(null, a, b);
			invoker39.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_PenaltyState.
		/// </summary>
		public static void GUI_PenaltyState_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker38 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker38.Invoke(null, operand);
			invoker38.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_PenaltyState.
		/// </summary>
		public static void GUI_PenaltyState_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker37 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker37.Invoke(null, a, b);
			invoker37.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_PermissionRequest.
		/// </summary>
		public static void GUI_PermissionRequest_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker48 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker48.Invoke(null, a, b);
			invoker48.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_PermissionRequest.
		/// </summary>
		public static void GUI_PermissionRequest_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker47 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker47.Invoke(null, operand);
			invoker47.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_PermissionRequest.
		/// </summary>
		public static void GUI_PermissionRequest_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker46 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker46.Invoke(null, a, b);
			invoker46.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_PlayCount.
		/// </summary>
		public static void GUI_PlayCount_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker51 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker51.Invoke(null, a, b);
			invoker51.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_PlayCount.
		/// </summary>
		public static void GUI_PlayCount_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker50 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker50.Invoke(null, operand);
			invoker50.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_PlayCount.
		/// </summary>
		public static void GUI_PlayCount_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker49 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker49.Invoke(null, a, b);
			invoker49.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_PlayerExp.
		/// </summary>
		public static void GUI_PlayerExp_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker54 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker54.Invoke(null, a, b);
			invoker54.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_PlayerExp.
		/// </summary>
		public static void GUI_PlayerExp_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker53 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker53.Invoke(null, operand);
			invoker53.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_PlayerExp.
		/// </summary>
		public static void GUI_PlayerExp_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker52 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker52.Invoke(null, a, b);
			invoker52.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_PlayerFace. GUI_PlayerFace_PVP below has its own three stubs, and
		/// neither set covers the other.
		/// </summary>
		public static void GUI_PlayerFace_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker57 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker57.Invoke(null, a, b);
			invoker57.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_PlayerFace.
		/// </summary>
		public static void GUI_PlayerFace_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker56 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker56.Invoke(null, operand);
			invoker56.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_PlayerFace.
		/// </summary>
		public static void GUI_PlayerFace_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker55 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker55.Invoke(null, a, b);
			invoker55.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_PlayerFace_PVP.
		/// </summary>
		public static void GUI_PlayerFace_PVP_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker60 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker60.Invoke(null, a, b);
			invoker60.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_PlayerFace_PVP.
		/// </summary>
		public static void GUI_PlayerFace_PVP_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker59 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker59.Invoke(null, operand);
			invoker59.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_PlayerFace_PVP.
		/// </summary>
		public static void GUI_PlayerFace_PVP_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			var invoker58 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker58.Invoke(null, a, b);
			invoker58.Invoke(null );
		}
		
		/// <summary>
		/// Equality stub for GUI_PlayerHP. With null operands, == gives true.
		/// </summary>
		public static void GUI_PlayerHP_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a == b;
			var invoker63 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker63.Invoke(null, a, b);
			invoker63.Invoke(null );
		}
		
		/// <summary>
		/// Conversion stub for GUI_PlayerHP. A null operand gives false.
		/// </summary>
		public static void GUI_PlayerHP_op_Implicit()
		{
			UnityEngine.Object operand = default;
			bool returnValue = operand;
			var invoker62 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker62.Invoke(null, operand);
			invoker62.Invoke(null );
		}
		
		/// <summary>
		/// Inequality stub for GUI_PlayerHP. With null operands, != gives false.
		/// </summary>
		public static void GUI_PlayerHP_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			bool returnValue = a != b;
			// As in every comparison stub, the invoker is closed over <Object, Object, bool> and
			// called once with the operands and once without.
			var invoker61 = new Ludiq.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker61.Invoke(null, a, b);
			invoker61.Invoke(null );
		}
	}
}
