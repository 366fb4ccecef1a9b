/*
 * Declares many static methods on a partial AotStubs class. Each method names one operator or
 * method with concrete types: UnityEngine.Object's equality, inequality and implicit bool
 * conversion, and once DoozyUI.UIElement.Hide(bool). Every body follows the same steps. It sets up
 * null locals, uses the operator or call directly, builds a Ludiq invoker closed over the same
 * parameter and return types, and calls two Invoke overloads with different argument counts. No
 * fields exist and nothing is returned, so the methods share no state and need no call order. Each
 * result lands in a local that is never read.
 */
using System;
using Ludiq;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Inequality stub listed under a DoozyUI type name. The body mentions only
		/// UnityEngine.Object, because that is where the != operator is declared and inherited
		/// from, so the named component type never appears in the code.
		/// </summary>
		public static void DoozyUI_RadialLayout_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			// Both operands are null, and UnityEngine.Object's overloaded != treats two nulls as
			// equal, so result is false here.
			bool                 result = a != b;
			// The three type arguments mirror the operator's signature: two UnityEngine.Object
			// parameters, then the bool result. If these drift from the operator's types, the
			// invoker names a different closed generic type than the comparison above.
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			// A static operator has no instance, so the target slot gets null. The typed overload
			// then receives a and b in parameter order.
			___invoker.Invoke(null, a, b);
			// The overload that takes only the target is named as well, so both Invoke shapes
			// appear with these type arguments.
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub. Like every method here it declares its own null locals, so no value flows
		/// in from or out to a sibling.
		/// </summary>
		public static void DoozyUI_SceneLoader_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			// Traced with both locals null, == returns true, the opposite of the false produced by
			// the != stubs.
			bool                 result = a == b;
			// The type arguments are identical to those of the inequality stubs, since == and !=
			// share one parameter and return shape.
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion stub. The operator takes one UnityEngine.Object and yields bool, so
		/// the invoker has two type arguments instead of three.
		/// </summary>
		public static void DoozyUI_SceneLoader_op_Implicit()
		{
			UnityEngine.Object   a = null;
			// Assigning an Object to a bool calls UnityEngine.Object's implicit conversion. It
			// yields true only for an existing, undestroyed object, so null gives false.
			bool                 result = a;
			// One parameter type followed by the bool return type, matching the single-operand
			// conversion.
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			// Only the single operand follows the null target, in line with the one-parameter
			// signature above.
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for the same type name as the two methods before it. Equality, implicit
		/// conversion and inequality recur as a set for most type names below.
		/// </summary>
		public static void DoozyUI_SceneLoader_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub. Its body is the same as the SceneLoader one, because both resolve to
		/// UnityEngine.Object's operator.
		/// </summary>
		public static void DoozyUI_UIAnimationManager_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub. With a null local, result traces to false exactly as in the other
		/// implicit stubs.
		/// </summary>
		public static void DoozyUI_UIAnimationManager_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub. Two null locals again give false.
		/// </summary>
		public static void DoozyUI_UIAnimationManager_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for UIAnimator. Because the operator is inherited, renaming or removing
		/// that type would not change this body.
		/// </summary>
		public static void DoozyUI_UIAnimator_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub. The invoker's second type argument is the bool the conversion returns.
		/// </summary>
		public static void DoozyUI_UIAnimator_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub. The first Invoke passes null, a and b, so the argument count is one
		/// more than the operator's two parameters.
		/// </summary>
		public static void DoozyUI_UIAnimator_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for UIButton. The comparison and the invoker are unchanged from the
		/// earlier equality stubs.
		/// </summary>
		public static void DoozyUI_UIButton_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub. The two-argument invoker form here differs from the three-argument form
		/// used by the comparison stubs.
		/// </summary>
		public static void DoozyUI_UIButton_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub. Traced with a and b both null, the result is false.
		/// </summary>
		public static void DoozyUI_UIButton_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for UIEffect. With both operands null, result is true.
		/// </summary>
		public static void DoozyUI_UIEffect_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub. A null UnityEngine.Object converts to false.
		/// </summary>
		public static void DoozyUI_UIEffect_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub closing the UIEffect set.
		/// </summary>
		public static void DoozyUI_UIEffect_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// This is the only stub here that names an instance member of a specific type rather than
		/// an operator inherited from UnityEngine.Object: DoozyUI.UIElement.Hide with one bool
		/// parameter.
		/// </summary>
		public static void DoozyUI_UIElement_Hide()
		{
			DoozyUI.UIElement   a = null;
			// false is simply the default bool, giving the call a typed local to pass.
			bool                b = false;
			// Calling through the static type DoozyUI.UIElement binds this line to that type's
			// Hide(bool) overload.
			a.Hide(b);
			// The action invoker is closed over the declaring type and the bool parameter. It has
			// no result type argument, which fits the call's value being discarded above.
			InstanceActionInvoker<DoozyUI.UIElement,bool> ___invoker = new InstanceActionInvoker<DoozyUI.UIElement,bool>(null);
			// After the null target only b is passed. The UIElement appears as the first type
			// argument, not as an argument.
			___invoker.Invoke(null, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for UIElement, separate from the Hide stub before it. Only Hide uses the
		/// DoozyUI.UIElement type itself.
		/// </summary>
		public static void DoozyUI_UIElement_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub. As before, null converts to false.
		/// </summary>
		public static void DoozyUI_UIElement_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub. The null target and the two typed operands go to the three-parameter
		/// Invoke.
		/// </summary>
		public static void DoozyUI_UIElement_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for UIManager, with the same shape as the other equality stubs.
		/// </summary>
		public static void DoozyUI_UIManager_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub with the two-type-argument invoker.
		/// </summary>
		public static void DoozyUI_UIManager_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub closing the UIManager set.
		/// </summary>
		public static void DoozyUI_UIManager_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for UINotification. Two nulls compare equal, so result is true.
		/// </summary>
		public static void DoozyUI_UINotification_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub. The local a is typed UnityEngine.Object, not UINotification, so the
		/// conversion resolves to the base class.
		/// </summary>
		public static void DoozyUI_UINotification_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub. Both nulls give false.
		/// </summary>
		public static void DoozyUI_UINotification_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for UITrigger.
		/// </summary>
		public static void DoozyUI_UITrigger_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub. The single-argument Invoke call carries a alone after the target.
		/// </summary>
		public static void DoozyUI_UITrigger_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub closing the UITrigger set.
		/// </summary>
		public static void DoozyUI_UITrigger_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for UpdateSortingLayerName. Nothing in the body depends on that name.
		/// </summary>
		public static void DoozyUI_UpdateSortingLayerName_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub. The result is false for the null local.
		/// </summary>
		public static void DoozyUI_UpdateSortingLayerName_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		public static void DoozyUI_UpdateSortingLayerName_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for DoozyUI_Data.
		/// </summary>
		public static void DoozyUI_Data_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		public static void DoozyUI_Data_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub, last of the DoozyUI-prefixed group.
		/// </summary>
		public static void DoozyUI_Data_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for a type name without a DoozyUI prefix. The body is the same, because
		/// the operator still comes from UnityEngine.Object.
		/// </summary>
		public static void DragToFieldHandler_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub for DragToFieldHandler.
		/// </summary>
		public static void DragToFieldHandler_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for DragToFieldHandler.
		/// </summary>
		public static void DragToFieldHandler_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for DungeonData. Two null locals give true.
		/// </summary>
		public static void DungeonData_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub for DungeonData.
		/// </summary>
		public static void DungeonData_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for DungeonData.
		/// </summary>
		public static void DungeonData_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for EditBoxCollider2D, the first of three Edit-prefixed collider sets with
		/// this same operator triple.
		/// </summary>
		public static void EditBoxCollider2D_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub. A null a gives false.
		/// </summary>
		public static void EditBoxCollider2D_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		public static void EditBoxCollider2D_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for EditCircleCollider2D.
		/// </summary>
		public static void EditCircleCollider2D_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		public static void EditCircleCollider2D_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		public static void EditCircleCollider2D_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for EditPolygonCollider2D.
		/// </summary>
		public static void EditPolygonCollider2D_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		public static void EditPolygonCollider2D_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		public static void EditPolygonCollider2D_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for EffectDataManager.
		/// </summary>
		public static void EffectDataManager_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		public static void EffectDataManager_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		public static void EffectDataManager_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for EmptyEventHandler.
		/// </summary>
		public static void EmptyEventHandler_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		public static void EmptyEventHandler_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		public static void EmptyEventHandler_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for Enemy_Direct. The underscore is part of the type name as written.
		/// </summary>
		public static void Enemy_Direct_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		public static void Enemy_Direct_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		public static void Enemy_Direct_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for EnemyManager.
		/// </summary>
		public static void EnemyManager_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		public static void EnemyManager_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		public static void EnemyManager_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for EnemyPatternGroup.
		/// </summary>
		public static void EnemyPatternGroup_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub.
		/// </summary>
		public static void EnemyPatternGroup_op_Implicit()
		{
			UnityEngine.Object   a = null;
			bool                 result = a;
			StaticFunctionInvoker<UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub.
		/// </summary>
		public static void EnemyPatternGroup_op_Inequality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a != b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for EnemySpawnRange, the last method in the class body. Like the rest, it
		/// evaluates two null operands to true and discards the result.
		/// </summary>
		public static void EnemySpawnRange_op_Equality()
		{
			UnityEngine.Object   a = null;
			UnityEngine.Object   b = null;
			bool                 result = a == b;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> ___invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			___invoker.Invoke(null, a, b);
			___invoker.Invoke(null);
		}
	}
}
