/*
 * Holds static stub methods on the partial AotStubs class, each of which writes out in ordinary
 * code one operator or member use together with a matching StaticFunctionInvoker or
 * StaticPropertyAccessor construction, so those closed generic types and calls appear in the
 * program. Most stubs work on UnityEngine.Object locals, so the ==, != and bool conversion they
 * apply are Unity's overloads for that base type, whatever type name the stub carries. Every
 * argument is null or a default value and every result is discarded, so the stubs pass no data and
 * share no state. No stub in this file calls another, and none depends on call order. The two
 * stubs that name game members read a static property or call a static method directly.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Both operands are null, so Unity's != yields false here, and the value stays in a
		/// discarded local. The invoker is built with a null argument. It is called first with the
		/// null target plus both operands, then with the target alone, so both call shapes of
		/// Invoke are referenced for the type arguments Object, Object, bool.
		/// </summary>
		public static void SoftMasking_Samples_HorizontalFovSetter_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		/// <summary>
		/// This mirrors the != stub. The two null Object operands compare equal under Unity's
		/// operator, so value is true. The invoker uses the same Object, Object, bool type
		/// arguments because equality and inequality share one signature.
		/// </summary>
		public static void SoftMasking_Samples_Item_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		/// <summary>
		/// The conditional forces the Object-to-bool conversion that Unity defines, and a null
		/// reference converts to false, so value ends false. The invoker here takes one Object
		/// argument and a bool result, matching a one-operand conversion rather than the
		/// two-operand comparisons.
		/// </summary>
		public static void SoftMasking_Samples_Item_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		/// <summary>
		/// Every stub name in this run ends in op_Equality, op_Implicit or op_Inequality, and its
		/// body follows the matching shape above. Only the prefix differs. The prefix does not
		/// change which overload the compiler picks, because the operands are statically typed as
		/// UnityEngine.Object.
		/// </summary>
		public static void SoftMasking_Samples_Item_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		/// <summary>
		/// The locals start as null rather than unassigned because C# requires definite assignment
		/// before an operand is used. Null meets that rule without creating any Unity object.
		/// </summary>
		public static void SoftMasking_Samples_ItemsGenerator_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void SoftMasking_Samples_ItemsGenerator_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void SoftMasking_Samples_ItemsGenerator_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		/// <summary>
		/// The invoker is a local that nothing stores, so it is dropped when the method returns.
		/// Each stub therefore leaves nothing behind apart from what its calls themselves do.
		/// </summary>
		public static void SoftMasking_Samples_Minimap_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void SoftMasking_Samples_Minimap_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void SoftMasking_Samples_Minimap_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		/// <summary>
		/// The comparison result is assigned to value only so the expression is a complete
		/// statement. An == expression standing alone is not a valid C# statement, so dropping the
		/// assignment would fail to compile.
		/// </summary>
		public static void SoftMasking_Samples_SoftMaskSampleChooser_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void SoftMasking_Samples_SoftMaskSampleChooser_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void SoftMasking_Samples_SoftMaskSampleChooser_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void SoftMasking_Samples_SoftMaskToggler_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		/// <summary>
		/// Writing the conversion as a ternary with true and false branches is one way to spell it
		/// out. Assigning arg0 straight to a bool would bind to the same implicit operator on
		/// UnityEngine.Object.
		/// </summary>
		public static void SoftMasking_Samples_SoftMaskToggler_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void SoftMasking_Samples_SoftMaskToggler_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void SoftMasking_Samples_Tooltip_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		/// <summary>
		/// For a one-argument invoker, Invoke is called with the null target and the single Object,
		/// then with the target alone. This repeats the two-call pattern with one fewer argument.
		/// </summary>
		public static void SoftMasking_Samples_Tooltip_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void SoftMasking_Samples_Tooltip_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		/// <summary>
		/// From here the prefixes name the Starter namespace, but the stub bodies are unchanged.
		/// None of these operator stubs touches a Starter type; only the property and method stubs
		/// further down do.
		/// </summary>
		public static void Starter_Auth_Facebook_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Auth_Facebook_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void Starter_Auth_Facebook_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Auth_FirebaseApp_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Auth_FirebaseApp_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void Starter_Auth_FirebaseApp_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		/// <summary>
		/// Unlike the operator stubs, this one reads Starter.Auth.FirebaseAuth.IsLinkDone directly,
		/// so the property's getter runs if the stub is called. The accessor's bool type argument
		/// fixes it to the property's value type. It is read with a null target, as a static member
		/// needs no instance, and then written with false.
		/// </summary>
		public static void Starter_Auth_FirebaseAuth_IsLinkDone() { var value = Starter.Auth.FirebaseAuth.IsLinkDone; var accessor = new StaticPropertyAccessor<bool>(null); accessor.GetValue(null); accessor.SetValue(null, false); }
		/// <summary>
		/// The argument is the enum's default, the member whose underlying value is zero, with an
		/// explicit cast even though default already has that type. The direct call runs
		/// IsLinkedProvider and discards its bool result. The invoker's type arguments,
		/// AuthProviderType and bool, mirror that one-parameter signature, and it is invoked with
		/// and without the argument like the operator stubs.
		/// </summary>
		public static void Starter_Auth_FirebaseAuth_IsLinkedProvider() { global::AuthProviderType arg0 = (global::AuthProviderType)(default(global::AuthProviderType)); Starter.Auth.FirebaseAuth.IsLinkedProvider(arg0); var invoker = new StaticFunctionInvoker<global::AuthProviderType, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		/// <summary>
		/// FirebaseAuth also gets the three operator stubs. These compare plain Object locals and
		/// never reference FirebaseAuth itself.
		/// </summary>
		public static void Starter_Auth_FirebaseAuth_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Auth_FirebaseAuth_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void Starter_Auth_FirebaseAuth_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		/// <summary>
		/// Since the operand types never change, the GoogleAuth triple produces the same generic
		/// instantiations as every other triple. Each stub is kept under its own name.
		/// </summary>
		public static void Starter_Auth_GoogleAuth_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Auth_GoogleAuth_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void Starter_Auth_GoogleAuth_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Auth_GooglePlay_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Auth_GooglePlay_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void Starter_Auth_GooglePlay_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		/// <summary>
		/// A stub for another prefix would copy a full triple with only the name changed, keeping
		/// the Object-typed locals so the same operators bind.
		/// </summary>
		public static void Starter_Config_RemoteConfig_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Config_RemoteConfig_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void Starter_Config_RemoteConfig_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Messaging_FirebaseMessaging_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Messaging_FirebaseMessaging_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void Starter_Messaging_FirebaseMessaging_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		/// <summary>
		/// The Starter_Servers run repeats the equality, conversion and inequality triple for each
		/// prefix in turn, in the same order as the earlier runs.
		/// </summary>
		public static void Starter_Servers_ChannelServer_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Servers_ChannelServer_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void Starter_Servers_ChannelServer_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Servers_GameServer_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Servers_GameServer_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void Starter_Servers_GameServer_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Servers_GuildServer_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Servers_GuildServer_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void Starter_Servers_GuildServer_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		/// <summary>
		/// With null operands no Unity object is ever inspected, so these comparisons depend on no
		/// scene or loaded asset even if called.
		/// </summary>
		public static void Starter_Servers_LoginServer_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Servers_LoginServer_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void Starter_Servers_LoginServer_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Servers_MessengerServer_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Servers_MessengerServer_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void Starter_Servers_MessengerServer_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Servers_ServersConfig_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Starter_Servers_ServersConfig_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void Starter_Servers_ServersConfig_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		/// <summary>
		/// STAstarPath and Status have no namespace segments in their prefixes, yet their bodies
		/// are the same Object-based operator stubs.
		/// </summary>
		public static void STAstarPath_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void STAstarPath_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
		public static void STAstarPath_op_Inequality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 != arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		/// <summary>
		/// The last stubs follow the same equality and conversion shapes. With null operands,
		/// equality gives true and the conversion gives false, and neither value leaves its method.
		/// </summary>
		public static void Status_op_Equality() { UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null; bool value = arg0 == arg1; var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0, arg1); invoker.Invoke(null); }
		public static void Status_op_Implicit() { UnityEngine.Object arg0 = null; bool value = (arg0) ? true : false; var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, arg0); invoker.Invoke(null); }
	}
}
