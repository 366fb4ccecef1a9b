/*
 * Writes out concrete uses of UnityEngine.Object's equality, inequality and bool conversion
 * operators, and of the Bounds equality operators, each paired with a matching closed
 * StaticFunctionInvoker type. Each static stub builds default operands, applies one operator and
 * discards the result. It then constructs an invoker typed to that operator's parameters and
 * return value, passing null, and calls two Invoke overloads on it. The stubs share no state and
 * need no call order. Stubs named after Unity component or asset types all use UnityEngine.Object
 * operands, so they bind to the base-class operators and repeat the same few invoker
 * instantiations.
 */
namespace Ludiq.Generated.Aot {
	public partial class AotStubs {
		/// <summary>
		/// Every method below follows this pattern: apply the operator directly to default
		/// operands, then build a StaticFunctionInvoker whose type arguments match that operator
		/// and call Invoke on it twice. When editing a stub, keep the invoker's type arguments in
		/// step with the operand types. Otherwise the invoker describes a different signature from
		/// the operator used just above it.
		/// </summary>
		public static void UnityEngine_Audio_AudioMixer_op_Equality() {
			// default(UnityEngine.Object) is a null reference, so o1 and o2 are both null; no
			// Unity object is created or looked up.
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			// Uses the == operator that UnityEngine.Object overloads, which also treats a
			// destroyed object as equal to null. With two null operands r is true, and r is never
			// read.
			var r = (o1 == o2);
			// The type arguments follow the operator signature in order: first operand, second
			// operand, bool result. Only null is passed to the constructor; what the invoker does
			// with it is left to StaticFunctionInvoker.
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			// Calls the overload that takes a leading null followed by both operands in parameter
			// order, so this Invoke form is referenced with these exact types.
			invoker.Invoke(null, o1, o2);
			// The second call passes only the leading null, which selects the other Invoke
			// overload, so both overloads of this closed invoker type appear in the code.
			invoker.Invoke(null);
		}
		/// <summary>
		/// Covers the bool conversion that UnityEngine.Object defines, the one that lets a Unity
		/// object stand directly in an if condition.
		/// </summary>
		public static void UnityEngine_Audio_AudioMixer_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			// The explicit cast calls the implicit bool operator, which yields true only for a
			// live object; for the null o1, r is false.
			var r = (bool)o1;
			// One parameter and a bool return match the conversion. This pairing differs from the
			// equality stubs, whose invokers take two Object parameters.
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			// Mirrors the equality stub: one call with the operand after the leading null, then
			// one with only the null.
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Same shape as the equality stub but using !=. For two null operands r is false, the
		/// negation of the equality case.
		/// </summary>
		public static void UnityEngine_Audio_AudioMixer_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The body is identical to the AudioMixer equality stub; only the method name changes.
		/// Because the operands are typed as UnityEngine.Object, the operator binds to the base
		/// class, and the invoker is the same closed type already used above.
		/// </summary>
		public static void UnityEngine_Audio_AudioMixerGroup_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		/// <summary>
		/// As in every Object-based conversion stub here, the cast binds to UnityEngine.Object's
		/// conversion, so the result does not depend on the type named in the method.
		/// </summary>
		public static void UnityEngine_Audio_AudioMixerGroup_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_Audio_AudioMixerGroup_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Each Unity type in this file gets three stubs in a fixed order: equality, bool
		/// conversion, inequality. Adding another Object-derived type means copying all three with
		/// only the name changed.
		/// </summary>
		public static void UnityEngine_Audio_AudioMixerSnapshot_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_Audio_AudioMixerSnapshot_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_Audio_AudioMixerSnapshot_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The name is used as it stands. The body references no member of the named type, only the
		/// UnityEngine.Object operators and invoker.
		/// </summary>
		public static void UnityEngine_Audio_AudioSpatializerMicrosoft_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_Audio_AudioSpatializerMicrosoft_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_Audio_AudioSpatializerMicrosoft_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Renaming a stub changes nothing it references. The name carries the target type, while
		/// the body, operand types and invoker types stay fixed.
		/// </summary>
		public static void UnityEngine_AudioBehaviour_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioBehaviour_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioBehaviour_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioChorusFilter_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioChorusFilter_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioChorusFilter_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		/// <summary>
		/// AudioClip is an asset type rather than a component, yet its stubs are built from the
		/// same UnityEngine.Object operators as the component types around it.
		/// </summary>
		public static void UnityEngine_AudioClip_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioClip_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioClip_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioDistortionFilter_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioDistortionFilter_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioDistortionFilter_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioEchoFilter_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioEchoFilter_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioEchoFilter_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioHighPassFilter_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioHighPassFilter_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioHighPassFilter_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioListener_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioListener_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioListener_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioLowPassFilter_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioLowPassFilter_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioLowPassFilter_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioReverbFilter_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioReverbFilter_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioReverbFilter_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioReverbZone_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioReverbZone_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioReverbZone_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		/// <summary>
		/// For a real destroyed object, Unity's == would report equality with null. With the null
		/// defaults used here that case never arises, so r matches a plain reference comparison.
		/// </summary>
		public static void UnityEngine_AudioSource_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioSource_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AudioSource_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Avatar's three stubs follow the same order and shape; nothing in them depends on
		/// animation types beyond the method name.
		/// </summary>
		public static void UnityEngine_Avatar_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_Avatar_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_Avatar_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AvatarMask_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AvatarMask_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_AvatarMask_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Behaviour is a base class of several types named above. Its stubs produce the same
		/// instantiations as theirs, since all operands are UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_Behaviour_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_Behaviour_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_Behaviour_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_BillboardAsset_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_BillboardAsset_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_BillboardAsset_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_BillboardRenderer_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_BillboardRenderer_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
		public static void UnityEngine_BillboardRenderer_op_Inequality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 != o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Bounds differs from the stubs above because it is a value type with its own == and !=
		/// operators. Its operands and invoker type arguments therefore use Bounds instead of
		/// UnityEngine.Object, and no bool conversion stub is written for it.
		/// </summary>
		public static void UnityEngine_Bounds_op_Equality() {
			// default(Bounds) is a zero-filled struct: center and extents are both the zero
			// vector, so i1 and i2 describe the same empty box at the origin.
			var i1 = default(global::UnityEngine.Bounds);
			var i2 = default(global::UnityEngine.Bounds);
			// Bounds == compares center and extents. For the two zero defaults both match, so r is
			// true.
			var r = (i1 == i2);
			// Closed over Bounds for both parameters with a bool result, this is a separate
			// instantiation from the Object-based invokers. A value-type argument gets its own
			// generic instantiation instead of sharing one with reference types.
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Bounds,UnityEngine.Bounds,bool>(null);
			// Passes the two Bounds operands after the leading null, in the same order as the
			// operator's parameters.
			invoker.Invoke(null, i1, i2);
			invoker.Invoke(null);
		}
		public static void UnityEngine_Bounds_op_Inequality() {
			var i1 = default(global::UnityEngine.Bounds);
			var i2 = default(global::UnityEngine.Bounds);
			// Inequality on the same zero defaults gives r false.
			var r = (i1 != i2);
			// This is the same closed type as in the Bounds equality stub. Because both stubs
			// reference it, removing one still leaves the instantiation in place.
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Bounds,UnityEngine.Bounds,bool>(null);
			invoker.Invoke(null, i1, i2);
			invoker.Invoke(null);
		}
		/// <summary>
		/// BoxCollider returns to the UnityEngine.Object pattern: its operands are typed as the
		/// base class, not as Bounds or BoxCollider.
		/// </summary>
		public static void UnityEngine_BoxCollider_op_Equality() {
			var o1 = default(global::UnityEngine.Object);
			var o2 = default(global::UnityEngine.Object);
			var r = (o1 == o2);
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1, o2);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The last stub in the class is the bool conversion for BoxCollider. It again binds to
		/// UnityEngine.Object and gives false for the null operand.
		/// </summary>
		public static void UnityEngine_BoxCollider_op_Implicit() {
			var o1 = default(global::UnityEngine.Object);
			var r = (bool)o1;
			// Reuses the single-parameter Object-to-bool invoker shape seen in every conversion
			// stub above.
			var invoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, o1);
			invoker.Invoke(null);
		}
	}
}
