/*
 * Applies a fixed list of operators once directly and once through a StaticFunctionInvoker closed
 * over that operator's operand and result types, so each operator and each closed generic invoker
 * type appears in compiled code. Every method has the same shape: build default operands, apply
 * the operator and discard the result, construct the invoker with a null argument, then call
 * Invoke once with a null target plus the operands and once with only the null target. Vector
 * operands are zero vectors and UnityEngine.Object operands are null, so no real instance or scene
 * is needed. The methods share no state and depend on no call order.
 */
using System;
using Ludiq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.Networking;
using UnityEngine.Rendering;
using UnityEngine.Scripting;
using UnityEngine.UI;
#pragma warning disable
namespace Ludiq.Generated.Aot {
	public partial class AotStubs {
			/// <summary>
			/// The type arguments list the operator's operands in order and its result type last:
			/// Vector3 * float yields Vector3, so the invoker is closed as &lt;Vector3, float,
			/// Vector3&gt;. A zero vector times 0f is the zero vector, and that value is discarded.
			/// </summary>
			public static void UnityEngine_Vector3_op_Multiply() {
				var a = new UnityEngine.Vector3();
				var b = (float)default(float);
				var c = a * b;
				var stub = new StaticFunctionInvoker<UnityEngine.Vector3, float, UnityEngine.Vector3>(null);
				// Both Invoke overloads are called, one with the null target and the two operands
				// and one with only the null target, so each overload is referenced with these
				// exact type arguments.
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Multiplying with the scalar on the left is a separate operator from Vector3 * float,
			/// so it needs its own invoker type with float first: &lt;float, Vector3, Vector3&gt;.
			/// The numeric suffix only keeps the overload stubs' method names distinct.
			/// </summary>
			public static void UnityEngine_Vector3_op_Multiply_0() {
				var a = (float)default(float);
				var b = new UnityEngine.Vector3();
				var c = a * b;
				var stub = new StaticFunctionInvoker<float, UnityEngine.Vector3, UnityEngine.Vector3>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Subtracting two zero vectors gives the zero vector; c is never read, and only the
			/// operator call and the closed invoker type matter.
			/// </summary>
			public static void UnityEngine_Vector3_op_Subtraction() {
				var a = new UnityEngine.Vector3();
				var b = new UnityEngine.Vector3();
				var c = a - b;
				var stub = new StaticFunctionInvoker<UnityEngine.Vector3, UnityEngine.Vector3, UnityEngine.Vector3>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Unary negation takes one operand, so the invoker has two type arguments,
			/// &lt;Vector3, Vector3&gt;, and the first Invoke passes one value after the null
			/// target.
			/// </summary>
			public static void UnityEngine_Vector3_op_UnaryNegation() {
				var a = new UnityEngine.Vector3();
				var b = -a;
				var stub = new StaticFunctionInvoker<UnityEngine.Vector3, UnityEngine.Vector3>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			/// <summary>
			/// The Vector4 stubs repeat the Vector3 pattern with a fourth component; each distinct
			/// signature needs its own closed invoker type even when the shape matches.
			/// </summary>
			public static void UnityEngine_Vector4_op_Addition() {
				var a = new UnityEngine.Vector4();
				var b = new UnityEngine.Vector4();
				var c = a + b;
				var stub = new StaticFunctionInvoker<UnityEngine.Vector4, UnityEngine.Vector4, UnityEngine.Vector4>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Dividing the zero Vector4 by 0f computes 0f / 0f for each component, which under
			/// IEEE float rules gives NaN in all four; the result is discarded, so nothing here
			/// checks for it.
			/// </summary>
			public static void UnityEngine_Vector4_op_Division() {
				var a = new UnityEngine.Vector4();
				var b = (float)default(float);
				var c = a / b;
				var stub = new StaticFunctionInvoker<UnityEngine.Vector4, float, UnityEngine.Vector4>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Equality returns bool, so bool is the last type argument. Unity's Vector4 ==
			/// compares within a small tolerance rather than exactly, and two zero vectors compare
			/// equal, giving true.
			/// </summary>
			public static void UnityEngine_Vector4_op_Equality() {
				var a = new UnityEngine.Vector4();
				var b = new UnityEngine.Vector4();
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Vector4, UnityEngine.Vector4, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// The cast from Vector3 to Vector4 selects Unity's implicit conversion, which sets w
			/// to zero: (1, 2, 3) becomes (1, 2, 3, 0).
			/// </summary>
			public static void UnityEngine_Vector4_op_Implicit() {
				var a = new UnityEngine.Vector3();
				var b = (UnityEngine.Vector4)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Vector3, UnityEngine.Vector4>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			/// <summary>
			/// The reverse conversion drops w, so (1, 2, 3, 4) becomes (1, 2, 3); it is a different
			/// operator and gets its own invoker &lt;Vector4, Vector3&gt;.
			/// </summary>
			public static void UnityEngine_Vector4_op_Implicit_0() {
				var a = new UnityEngine.Vector4();
				var b = (UnityEngine.Vector3)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Vector4, UnityEngine.Vector3>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			/// <summary>
			/// Vector2 to Vector4 fills z and w with zero, so (5, 6) becomes (5, 6, 0, 0).
			/// </summary>
			public static void UnityEngine_Vector4_op_Implicit_1() {
				var a = new UnityEngine.Vector2();
				var b = (UnityEngine.Vector4)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Vector2, UnityEngine.Vector4>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			/// <summary>
			/// Inequality is the negation of the tolerant equality, so two zero vectors give false
			/// here.
			/// </summary>
			public static void UnityEngine_Vector4_op_Inequality() {
				var a = new UnityEngine.Vector4();
				var b = new UnityEngine.Vector4();
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Vector4, UnityEngine.Vector4, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Vector4 * float yields Vector4, giving the invoker &lt;Vector4, float, Vector4&gt;;
			/// zero times zero stays zero.
			/// </summary>
			public static void UnityEngine_Vector4_op_Multiply() {
				var a = new UnityEngine.Vector4();
				var b = (float)default(float);
				var c = a * b;
				var stub = new StaticFunctionInvoker<UnityEngine.Vector4, float, UnityEngine.Vector4>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Scalar-left multiplication again needs its own closed type with float as the first
			/// argument.
			/// </summary>
			public static void UnityEngine_Vector4_op_Multiply_0() {
				var a = (float)default(float);
				var b = new UnityEngine.Vector4();
				var c = a * b;
				var stub = new StaticFunctionInvoker<float, UnityEngine.Vector4, UnityEngine.Vector4>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Same pattern as Vector3 subtraction, closed over Vector4 for all three type
			/// arguments.
			/// </summary>
			public static void UnityEngine_Vector4_op_Subtraction() {
				var a = new UnityEngine.Vector4();
				var b = new UnityEngine.Vector4();
				var c = a - b;
				var stub = new StaticFunctionInvoker<UnityEngine.Vector4, UnityEngine.Vector4, UnityEngine.Vector4>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Negating the zero Vector4 yields negative zeros in each component, which compare
			/// equal to zero; the value is discarded.
			/// </summary>
			public static void UnityEngine_Vector4_op_UnaryNegation() {
				var a = new UnityEngine.Vector4();
				var b = -a;
				var stub = new StaticFunctionInvoker<UnityEngine.Vector4, UnityEngine.Vector4>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			/// <summary>
			/// From here on every stub uses UnityEngine.Object operands whatever type its method
			/// name mentions, so the ==, != and bool operators reached are the ones declared on
			/// UnityEngine.Object. With both operands null, a == b is true.
			/// </summary>
			public static void UnityEngine_Video_VideoClip_op_Equality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// The bool conversion on UnityEngine.Object is false for null, so the default operand
			/// gives false.
			/// </summary>
			public static void UnityEngine_Video_VideoClip_op_Implicit() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (bool)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			/// <summary>
			/// Two null operands make != false, the negation of the equality result above.
			/// </summary>
			public static void UnityEngine_Video_VideoClip_op_Inequality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Because the operands are typed UnityEngine.Object, the overloaded == is chosen,
			/// which also treats a destroyed object as equal to null, unlike a plain reference
			/// comparison.
			/// </summary>
			public static void UnityEngine_Video_VideoPlayer_op_Equality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Same body as the previous conversion stub; the closed type &lt;UnityEngine.Object,
			/// bool&gt; is shared across all of them.
			/// </summary>
			public static void UnityEngine_Video_VideoPlayer_op_Implicit() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (bool)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			/// <summary>
			/// The body is identical to every other inequality stub, and the invoker type matches
			/// the equality stubs because both return bool.
			/// </summary>
			public static void UnityEngine_Video_VideoPlayer_op_Inequality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// default(UnityEngine.Object) is null and no instance is created, so this stub and the
			/// ones below run without any scene or asset.
			/// </summary>
			public static void UnityEngine_WebCamTexture_op_Equality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// A null operand converts to false, as in the other bool conversion stubs.
			/// </summary>
			public static void UnityEngine_WebCamTexture_op_Implicit() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (bool)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			public static void UnityEngine_WebCamTexture_op_Inequality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Equality of two null operands is true here as well, since only the
			/// UnityEngine.Object overload is involved.
			/// </summary>
			public static void UnityEngine_WheelCollider_op_Equality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// The conversion stub passes a single operand, so the first Invoke call takes one
			/// value after the null target.
			/// </summary>
			public static void UnityEngine_WheelCollider_op_Implicit() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (bool)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			public static void UnityEngine_WheelCollider_op_Inequality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Each named type gets the full trio of equality, conversion and inequality stubs,
			/// even though all three bodies repeat verbatim.
			/// </summary>
			public static void UnityEngine_WheelJoint2D_op_Equality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			public static void UnityEngine_WheelJoint2D_op_Implicit() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (bool)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			public static void UnityEngine_WheelJoint2D_op_Inequality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Same null-on-null equality, giving true.
			/// </summary>
			public static void UnityEngine_WindZone_op_Equality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// false for the null operand, as above.
			/// </summary>
			public static void UnityEngine_WindZone_op_Implicit() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (bool)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			public static void UnityEngine_WindZone_op_Inequality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// These three stubs follow the identical UnityEngine.Object pattern; nothing in them
			/// depends on the platform feature the name refers to.
			/// </summary>
			public static void UnityEngine_XR_WSA_SpatialMappingCollider_op_Equality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			public static void UnityEngine_XR_WSA_SpatialMappingCollider_op_Implicit() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (bool)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			public static void UnityEngine_XR_WSA_SpatialMappingCollider_op_Inequality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Same trio again; the result c is discarded and only the operator and invoker
			/// references matter.
			/// </summary>
			public static void UnityEngine_XR_WSA_SpatialMappingRenderer_op_Equality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			public static void UnityEngine_XR_WSA_SpatialMappingRenderer_op_Implicit() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (bool)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			public static void UnityEngine_XR_WSA_SpatialMappingRenderer_op_Inequality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Both operands null, so == gives true and the later != gives false.
			/// </summary>
			public static void UnityEngine_XR_WSA_WorldAnchor_op_Equality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			public static void UnityEngine_XR_WSA_WorldAnchor_op_Implicit() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (bool)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			public static void UnityEngine_XR_WSA_WorldAnchor_op_Inequality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// This name is used as it stands; the stub body still types its operands as
			/// UnityEngine.Object.
			/// </summary>
			public static void unscaledTimeParticle_op_Equality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// The conversion yields false for the null operand.
			/// </summary>
			public static void unscaledTimeParticle_op_Implicit() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (bool)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			public static void unscaledTimeParticle_op_Inequality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// The operands are UnityEngine.Object, so this stub reaches the same == as every other
			/// Object stub.
			/// </summary>
			public static void VoiceBehaviour_op_Equality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			public static void VoiceBehaviour_op_Implicit() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (bool)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			public static void VoiceBehaviour_op_Inequality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Same body as the other equality stubs; the closed type &lt;UnityEngine.Object,
			/// UnityEngine.Object, bool&gt; is shared.
			/// </summary>
			public static void VoiceManager_op_Equality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			public static void VoiceManager_op_Implicit() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (bool)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			public static void VoiceManager_op_Inequality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Identical equality stub; null on both sides gives true.
			/// </summary>
			public static void WarpBehaviour_op_Equality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			public static void WarpBehaviour_op_Implicit() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (bool)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			public static void WarpBehaviour_op_Inequality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// Same trio pattern; operands stay null throughout.
			/// </summary>
			public static void WebViewObject_op_Equality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			public static void WebViewObject_op_Implicit() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (bool)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			public static void WebViewObject_op_Inequality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// The last trio follows the same pattern: null operands, a result that is discarded,
			/// and both Invoke overloads called.
			/// </summary>
			public static void YuriStrikerRange_op_Equality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a == b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
			/// <summary>
			/// The bool conversion of the null operand gives false.
			/// </summary>
			public static void YuriStrikerRange_op_Implicit() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (bool)a;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
				stub.Invoke(null, a);
				stub.Invoke(null);
			}
			/// <summary>
			/// Inequality of the two nulls gives false, and the file ends with this stub.
			/// </summary>
			public static void YuriStrikerRange_op_Inequality() {
				var a = (UnityEngine.Object)default(UnityEngine.Object);
				var b = (UnityEngine.Object)default(UnityEngine.Object);
				var c = a != b;
				var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
				stub.Invoke(null, a, b);
				stub.Invoke(null);
			}
	}
}
#pragma warning restore
