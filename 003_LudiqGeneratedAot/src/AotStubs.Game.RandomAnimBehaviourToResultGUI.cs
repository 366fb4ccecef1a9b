/*
 * Puts concrete uses of UnityEngine.Object's ==, != and implicit bool operators into compiled
 * code, together with the StaticFunctionInvoker generic types built to match them. Every static
 * method works only on UnityEngine.Object values, whatever type name it carries. Each one declares
 * null locals, applies one operator to them, builds a StaticFunctionInvoker whose type arguments
 * mirror that operator, and calls Invoke twice. Only three patterns occur: equality, inequality
 * and implicit conversion. They use two invoker shapes, <Object, Object, bool> and <Object, bool>.
 * The methods share no state, return nothing and need no particular call order.
 */
using System;
using UnityEngine;
using Ludiq;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Equality pattern: two null Object locals go through Unity's ==, then go with a null
		/// target into a three-type-argument invoker. Every _op_Equality method below repeats these
		/// statements exactly. A change to the covered signature therefore has to be made in each
		/// copy, or the copies will reference different instantiations.
		/// </summary>
		public static void RandomAnimBehaviour_op_Equality()
		{
			// The default of a reference type is null, so both operands start null. No real Unity
			// object is ever created, found or loaded anywhere in these stubs.
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Both locals are statically typed UnityEngine.Object, so == binds to Unity's
			// overloaded operator rather than plain reference comparison. For the two nulls here
			// it yields true.
			bool result = left == right;
			// Type arguments follow the operator's shape: the two Object operands first, then the
			// bool result last. If the locals' type changes while these stay the same, the invoker
			// no longer matches the operator this method evaluates.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The first call passes the null target, then the same two operands the operator just
			// compared, in the same left-then-right order.
			invoker.Invoke(null, left, right);
			// The second call passes only the null target. This method therefore contains an
			// Invoke call with a one-argument list as well as the three-argument one.
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit-conversion pattern: one null Object is converted to bool, then handed with a
		/// null target to a two-type-argument invoker.
		/// </summary>
		public static void RandomAnimBehaviour_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			// Assigning an Object to a bool calls Unity's implicit operator. That operator is true
			// only for a live object and false for null or a destroyed one, so for this null local
			// the result is false.
			bool result = exists;
			// Two type arguments, the single Object operand and the bool result, mirror the
			// conversion's one-in, one-out signature.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The operand goes through the same path as in the equality stubs: null target first,
			// then the value.
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality pattern: the same statements as the equality stub, with != in place of ==, so
		/// it references the same invoker type.
		/// </summary>
		public static void RandomAnimBehaviour_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// != also binds to Unity's overload. It is the negation of ==, so the two null
			// operands give false.
			bool result = left != right;
			// The equality and inequality stubs construct this identical invoker type. Removing
			// one operator stub still leaves the other referencing it.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The RankDataManager trio copies the three patterns statement for statement. Only the
		/// method names differ, and no body refers to a type named by the prefix.
		/// </summary>
		public static void RankDataManager_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Same null-versus-null comparison as before, again true under Unity's operator.
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RankDataManager_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			// The same implicit conversion on a null local, giving false.
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void RankDataManager_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The AVProVideo demo names from here through VideoTrigger each get the same trio. A
		/// method's name changes nothing about what its body evaluates or which generic type it
		/// builds.
		/// </summary>
		public static void RenderHeads_Media_AVProVideo_Demos_AutoRotate_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_AutoRotate_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			// This bool conversion does not test the object's type, only whether the reference is
			// null or destroyed.
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_AutoRotate_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_ChangeAudioTrack_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Each stub keeps its own locals, and no field or static member is read or written.
			// Calling the methods in any order, or not at all, leaves every other method
			// unaffected.
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_ChangeAudioTrack_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_ChangeAudioTrack_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// These methods take no parameters and return void. Calling one only evaluates an operator
		/// on nulls and runs the two invoker calls, and nothing it computes leaves the method.
		/// </summary>
		public static void RenderHeads_Media_AVProVideo_Demos_ChangeVideoExample_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_ChangeVideoExample_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_ChangeVideoExample_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The equality stub here is the same as the first one: null operands, Unity's ==, and an
		/// invoker with Object, Object, bool arguments.
		/// </summary>
		public static void RenderHeads_Media_AVProVideo_Demos_DemoInfo_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_DemoInfo_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_DemoInfo_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The operands are declared before the invoker is built, so the same locals serve both the
		/// operator and the first Invoke call.
		/// </summary>
		public static void RenderHeads_Media_AVProVideo_Demos_FrameExtract_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_FrameExtract_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_FrameExtract_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality again. Two nulls compare true regardless of which name the method carries.
		/// </summary>
		public static void RenderHeads_Media_AVProVideo_Demos_LoadFromBuffer_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_LoadFromBuffer_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_LoadFromBuffer_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The ChunkS-named variant has bodies identical to the LoadFromBuffer trio just above. The
		/// two sets differ only in name.
		/// </summary>
		public static void RenderHeads_Media_AVProVideo_Demos_LoadFromBufferInChunks_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_LoadFromBufferInChunks_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_LoadFromBufferInChunks_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_Mapping3D_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_Mapping3D_op_Implicit()
		{
			// The local is named value here instead of exists, as in the PlaybackSync and
			// SampleApp_Multiple implicit stubs. The conversion called and the invoker type built
			// are unchanged.
			UnityEngine.Object value = default(UnityEngine.Object);
			// The same Unity implicit bool operator, false for this null local.
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The renamed local is passed exactly as exists is elsewhere, after the null target.
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_Mapping3D_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// A standard equality stub, with no variation from the first pattern.
		/// </summary>
		public static void RenderHeads_Media_AVProVideo_Demos_NativeMediaOpen_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_NativeMediaOpen_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_NativeMediaOpen_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_PlaybackSync_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_PlaybackSync_op_Implicit()
		{
			// This is the same renamed-local variant as in the Mapping3D implicit stub.
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_PlaybackSync_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_SampleApp_Multiple_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_SampleApp_Multiple_op_Implicit()
		{
			// The third renamed-local variant; its behaviour matches every other implicit stub.
			UnityEngine.Object value = default(UnityEngine.Object);
			bool result = value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_SampleApp_Multiple_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Another standard trio follows. Any edit to the shared pattern must reach these copies as
		/// well.
		/// </summary>
		public static void RenderHeads_Media_AVProVideo_Demos_SimpleController_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_SimpleController_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_SimpleController_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_SphereDemo_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// An implicit stub with the original local name. The invoker type is again &lt;Object,
		/// bool&gt;.
		/// </summary>
		public static void RenderHeads_Media_AVProVideo_Demos_SphereDemo_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_SphereDemo_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// A standard equality stub; null == null gives true.
		/// </summary>
		public static void RenderHeads_Media_AVProVideo_Demos_StartEndPoint_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_StartEndPoint_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_StartEndPoint_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// A standard trio. Its bodies reference the same two invoker types as every other trio.
		/// </summary>
		public static void RenderHeads_Media_AVProVideo_Demos_VCR_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_VCR_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_VCR_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// This is the last of the AVProVideo demo trios.
		/// </summary>
		public static void RenderHeads_Media_AVProVideo_Demos_VideoTrigger_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_VideoTrigger_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void RenderHeads_Media_AVProVideo_Demos_VideoTrigger_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The ResetTransform and ResourceManager trios sit outside the demo prefix but use the
		/// same UnityEngine.Object operands and invoker types.
		/// </summary>
		public static void ResetTransform_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void ResetTransform_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void ResetTransform_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// Inequality on two nulls; false, as in every != stub.
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		public static void ResourceManager_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The same implicit pattern and the same false result for a null operand.
		/// </summary>
		public static void ResourceManager_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		public static void ResourceManager_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The ResultGUI stubs close the class and keep the same equality statements.
		/// </summary>
		public static void ResultGUI_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			bool result = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The operands are passed in left-then-right order, matching their order in the
			// comparison above.
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// This is the final implicit-conversion stub. Like all the others, it converts a null
		/// Object to false and then makes both invoker calls.
		/// </summary>
		public static void ResultGUI_op_Implicit()
		{
			UnityEngine.Object exists = default(UnityEngine.Object);
			bool result = exists;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, exists);
			// As in every stub, the last statement calls Invoke with only the null target. The
			// method then returns with no value kept.
			invoker.Invoke(null);
		}
	}
}
