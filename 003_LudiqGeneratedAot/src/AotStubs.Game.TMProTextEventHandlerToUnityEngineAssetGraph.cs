/*
 * References, inside a partial class, a fixed set of UnityEngine.Object operators, Animator
 * methods, Application.Quit and the Ludiq invoker types that wrap them. Every method follows one
 * pattern: it declares defaulted locals, makes the direct call or operator use, builds an invoker
 * with null, and calls Invoke twice, once with the typed arguments and once with only a null first
 * argument. All values are defaults, so the methods carry no data. What they add is the set of
 * closed generic invoker types and member calls they name. The methods share no state and need no
 * call order.
 */
using Ludiq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Despite the TMPro prefix in the name, the body uses only UnityEngine.Object's inequality
		/// operator, like the other op_Inequality methods below.
		/// </summary>
		public static void TMPro_TMP_TextEventHandler_op_Inequality()
		{
			// default(UnityEngine.Object) is null, so both operands here are null references.
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Unity's != on two nulls gives false, so result would be false if computed; the value
			// is never read.
			var result = (left != right);
			// The type arguments match the operator: two UnityEngine.Object parameters and a bool
			// result.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The first argument to Invoke is null because the operator is static, and left and
			// right follow in parameter order.
			invoker.Invoke(null, left, right);
			// A second Invoke overload is referenced with only the null first argument and no
			// typed operands.
			invoker.Invoke(null);
		}

		/// <summary>
		/// The equality stub uses UnityEngine.Object's == whatever type its name mentions; with
		/// both operands null, Unity's == gives true.
		/// </summary>
		public static void TrailSortingLayer_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// The result is discarded, so only the operator reference matters.
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Covers UnityEngine.Object's implicit conversion to bool, declared as a one-parameter
		/// static function.
		/// </summary>
		public static void TrailSortingLayer_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			// The assignment to bool calls Unity's implicit operator, which is true only for an
			// object that exists; the null default here yields false.
			bool result = (value);
			// Only two type arguments here, one UnityEngine.Object input and a bool output, unlike
			// the three used for == and !=.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Same pattern as the inequality stub at the top: two null operands, != discarded, invoker
		/// with three type arguments.
		/// </summary>
		public static void TrailSortingLayer_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality operator reference under the Tutorial prefix; the body is identical to the
		/// other op_Equality methods.
		/// </summary>
		public static void Tutorial_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion under the Tutorial prefix; null input, false result, unused.
		/// </summary>
		public static void Tutorial_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			// Without an explicit bool target type, this line would not invoke the implicit
			// conversion.
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality operator reference; both operands null, so != evaluates to false.
		/// </summary>
		public static void Tutorial_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The UITextWriter prefix does not change the operand type, which stays
		/// UnityEngine.Object.
		/// </summary>
		public static void UITextWriter_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion stub; the same StaticFunctionInvoker&lt;UnityEngine.Object,
		/// bool&gt; instantiation is named again here.
		/// </summary>
		public static void UITextWriter_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for the UITextWriter prefix; body matches the others line for line.
		/// </summary>
		public static void UITextWriter_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the Unit prefix, still over UnityEngine.Object operands.
		/// </summary>
		public static void Unit_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the Unit prefix; a null value converts to false.
		/// </summary>
		public static void Unit_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the Unit prefix.
		/// </summary>
		public static void Unit_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub named after NavMeshAgent but typed on UnityEngine.Object, so no
		/// NavMeshAgent member is referenced.
		/// </summary>
		public static void UnityEngine_AI_NavMeshAgent_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the NavMeshAgent prefix.
		/// </summary>
		public static void UnityEngine_AI_NavMeshAgent_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the NavMeshAgent prefix.
		/// </summary>
		public static void UnityEngine_AI_NavMeshAgent_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the NavMeshData prefix; two null operands compare equal under
		/// Unity's ==.
		/// </summary>
		public static void UnityEngine_AI_NavMeshData_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the NavMeshData prefix.
		/// </summary>
		public static void UnityEngine_AI_NavMeshData_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the NavMeshData prefix.
		/// </summary>
		public static void UnityEngine_AI_NavMeshData_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the NavMeshObstacle prefix.
		/// </summary>
		public static void UnityEngine_AI_NavMeshObstacle_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the NavMeshObstacle prefix.
		/// </summary>
		public static void UnityEngine_AI_NavMeshObstacle_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the NavMeshObstacle prefix.
		/// </summary>
		public static void UnityEngine_AI_NavMeshObstacle_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the OffMeshLink prefix.
		/// </summary>
		public static void UnityEngine_AI_OffMeshLink_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the OffMeshLink prefix.
		/// </summary>
		public static void UnityEngine_AI_OffMeshLink_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the OffMeshLink prefix.
		/// </summary>
		public static void UnityEngine_AI_OffMeshLink_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the AnalyticsEventTracker prefix; body identical to the rest.
		/// </summary>
		public static void UnityEngine_Analytics_AnalyticsEventTracker_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the AnalyticsEventTracker prefix.
		/// </summary>
		public static void UnityEngine_Analytics_AnalyticsEventTracker_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the AnalyticsEventTracker prefix.
		/// </summary>
		public static void UnityEngine_Analytics_AnalyticsEventTracker_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the AnalyticsTracker prefix.
		/// </summary>
		public static void UnityEngine_Analytics_AnalyticsTracker_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the AnalyticsTracker prefix.
		/// </summary>
		public static void UnityEngine_Analytics_AnalyticsTracker_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the AnalyticsTracker prefix.
		/// </summary>
		public static void UnityEngine_Analytics_AnalyticsTracker_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the AnchoredJoint2D prefix.
		/// </summary>
		public static void UnityEngine_AnchoredJoint2D_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the AnchoredJoint2D prefix.
		/// </summary>
		public static void UnityEngine_AnchoredJoint2D_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the AnchoredJoint2D prefix.
		/// </summary>
		public static void UnityEngine_AnchoredJoint2D_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the Animation prefix.
		/// </summary>
		public static void UnityEngine_Animation_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the Animation prefix.
		/// </summary>
		public static void UnityEngine_Animation_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the Animation prefix.
		/// </summary>
		public static void UnityEngine_Animation_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the AnimationClip prefix.
		/// </summary>
		public static void UnityEngine_AnimationClip_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the AnimationClip prefix.
		/// </summary>
		public static void UnityEngine_AnimationClip_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the AnimationClip prefix.
		/// </summary>
		public static void UnityEngine_AnimationClip_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the Animator prefix, still over UnityEngine.Object rather than
		/// Animator.
		/// </summary>
		public static void UnityEngine_Animator_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the Animator prefix.
		/// </summary>
		public static void UnityEngine_Animator_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the Animator prefix.
		/// </summary>
		public static void UnityEngine_Animator_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Unlike the operator stubs, this references an Animator instance method, Play with a
		/// single string state name.
		/// </summary>
		public static void UnityEngine_Animator_Play()
		{
			UnityEngine.Animator animator = default(UnityEngine.Animator);
			// The state name defaults to null; the declared type is written as System.String,
			// which is the same type as string.
			string stateName = default(System.String);
			animator.Play(stateName);
			// The first type argument is the target type, Animator, and the rest are the parameter
			// types; no return type appears because Play returns nothing.
			var invoker = new InstanceActionInvoker<UnityEngine.Animator, System.String>(null);
			// Null fills the target slot where an Animator instance would go, followed by the
			// state name.
			invoker.Invoke(null, stateName);
			invoker.Invoke(null);
		}

		/// <summary>
		/// References Animator.SetLayerWeight, which takes a layer index and a weight.
		/// </summary>
		public static void UnityEngine_Animator_SetLayerWeight()
		{
			UnityEngine.Animator animator = default(UnityEngine.Animator);
			// Both arguments are defaults, layer index 0 and weight 0f, matching the Int32 and
			// Single type arguments below.
			int layerIndex = default(System.Int32);
			float weight = default(System.Single);
			animator.SetLayerWeight(layerIndex, weight);
			// Three type arguments: the Animator target, then Int32 and Single in the same order
			// as SetLayerWeight's parameters.
			var invoker = new InstanceActionInvoker<UnityEngine.Animator, System.Int32, System.Single>(null);
			invoker.Invoke(null, layerIndex, weight);
			invoker.Invoke(null);
		}

		/// <summary>
		/// References Animator.SetTrigger with a string trigger name; the pattern matches Play
		/// exactly, including the InstanceActionInvoker&lt;Animator, String&gt; instantiation.
		/// </summary>
		public static void UnityEngine_Animator_SetTrigger()
		{
			UnityEngine.Animator animator = default(UnityEngine.Animator);
			string triggerName = default(System.String);
			animator.SetTrigger(triggerName);
			var invoker = new InstanceActionInvoker<UnityEngine.Animator, System.String>(null);
			invoker.Invoke(null, triggerName);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the AnimatorOverrideController prefix, again over UnityEngine.Object
		/// operands.
		/// </summary>
		public static void UnityEngine_AnimatorOverrideController_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the AnimatorOverrideController prefix.
		/// </summary>
		public static void UnityEngine_AnimatorOverrideController_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the AnimatorOverrideController prefix.
		/// </summary>
		public static void UnityEngine_AnimatorOverrideController_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The only parameterless member here: a static void method, so the invoker needs no type
		/// arguments.
		/// </summary>
		public static void UnityEngine_Application_Quit()
		{
			// This is a real call into Unity's Application.Quit, unlike the operator lines, which
			// only compute and discard values.
			UnityEngine.Application.Quit();
			// The non-generic StaticActionInvoker fits a static method with no parameters and no
			// return value.
			var invoker = new StaticActionInvoker(null);
			// With no typed arguments to pass, both Invoke calls have the same form, a single
			// null.
			invoker.Invoke(null);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the AreaEffector2D prefix.
		/// </summary>
		public static void UnityEngine_AreaEffector2D_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the AreaEffector2D prefix.
		/// </summary>
		public static void UnityEngine_AreaEffector2D_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the AreaEffector2D prefix.
		/// </summary>
		public static void UnityEngine_AreaEffector2D_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the AssetBundle prefix.
		/// </summary>
		public static void UnityEngine_AssetBundle_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the AssetBundle prefix.
		/// </summary>
		public static void UnityEngine_AssetBundle_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the AssetBundle prefix.
		/// </summary>
		public static void UnityEngine_AssetBundle_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the AssetBundleManifest prefix.
		/// </summary>
		public static void UnityEngine_AssetBundleManifest_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the AssetBundleManifest prefix.
		/// </summary>
		public static void UnityEngine_AssetBundleManifest_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the AssetBundleManifest prefix.
		/// </summary>
		public static void UnityEngine_AssetBundleManifest_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the AssetGraph AssetBundleBuildMap prefix; the underscores in the
		/// name stand for the dots of a namespace-qualified path.
		/// </summary>
		public static void UnityEngine_AssetGraph_AssetBundleBuildMap_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the AssetBundleBuildMap prefix.
		/// </summary>
		public static void UnityEngine_AssetGraph_AssetBundleBuildMap_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub under the AssetBundleBuildMap prefix.
		/// </summary>
		public static void UnityEngine_AssetGraph_AssetBundleBuildMap_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub under the AssetGraphBasePath prefix.
		/// </summary>
		public static void UnityEngine_AssetGraph_AssetGraphBasePath_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left == right);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool stub under the AssetGraphBasePath prefix; a null value converts to false.
		/// </summary>
		public static void UnityEngine_AssetGraph_AssetGraphBasePath_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = (value);
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Last inequality stub; like every operator method here, it repeats the same three invoker
		/// and operator references under a different name.
		/// </summary>
		public static void UnityEngine_AssetGraph_AssetGraphBasePath_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			var result = (left != right);
			// The same closed StaticFunctionInvoker type is built in each operator method of its
			// kind, so many methods name one instantiation.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
	}
}
