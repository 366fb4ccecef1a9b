/*
 * Calls the three UnityEngine.Object operators (the conversion to bool, == and !=) from plain
 * static methods, and pairs each call with a StaticFunctionInvoker typed to the same signature.
 * Every body follows one sequence: declare null UnityEngine.Object locals, apply the operator so
 * the compiler binds Unity's overload, construct the invoker from a null MethodInfo, then call
 * Invoke once with typed arguments and once with only a null target. The name prefixes change
 * nothing in the bodies, which all work on UnityEngine.Object alone. In an ahead-of-time build,
 * closed generic types such as StaticFunctionInvoker<UnityEngine.Object, bool> get native code
 * only when compiled code names them, and these bodies name them. The methods share no state, and
 * none of them depends on another being called first.
 */
using System;
using System.Reflection;
using Ludiq.OdinSerializer;
using Ludiq.OdinSerializer.Utilities;
using UnityEngine;
using Unity.Collections.LowLevel.Unsafe;

namespace Ludiq.Generated.Aot
{
public partial class AotStubs
{
/// <summary>
/// Covers the UnityEngine.Object-to-bool conversion with a one-parameter invoker. The
/// ColorDataManager prefix has no effect, because the declared parameter type is
/// UnityEngine.Object.
/// </summary>
public static void ColorDataManager_op_Implicit()
{
	UnityEngine.Object ColorDataManager_op_Implicit_arg0 = null;
	// The explicit (bool) cast binds to UnityEngine.Object's implicit operator, which is compiled
	// as op_Implicit. For the null argument here, Unity's conversion yields false. The result is
	// assigned because a bare cast is not a valid C# statement.
	bool ColorDataManager_op_Implicit_result = (bool)ColorDataManager_op_Implicit_arg0;
	// The type arguments list the parameter type first and the bool result last, which mirrors the
	// operator's signature. Casting null to MethodInfo fixes which constructor overload the null
	// binds to.
	StaticFunctionInvoker<UnityEngine.Object, bool> ColorDataManager_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	// The first argument is the target, which is null because the operator is static. The second
	// argument is the value to convert.
	ColorDataManager_op_Implicit_invoker.Invoke(null, ColorDataManager_op_Implicit_arg0);
	// This second call shape passes only the target, so the shorter Invoke overload is referenced
	// as well.
	ColorDataManager_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers UnityEngine.Object's != operator with a two-parameter invoker. Both operands are null, so
/// Unity's operator yields false for this pair.
/// </summary>
public static void ColorDataManager_op_Inequality()
{
	UnityEngine.Object ColorDataManager_op_Inequality_arg0 = null;
	UnityEngine.Object ColorDataManager_op_Inequality_arg1 = null;
	// Both locals are declared as UnityEngine.Object, so != binds to Unity's overload and not to
	// plain reference comparison. If they were declared as System.Object, the compiler would pick
	// reference inequality and Unity's operator would no longer appear in code.
	bool ColorDataManager_op_Inequality_result = ColorDataManager_op_Inequality_arg0 != ColorDataManager_op_Inequality_arg1;
	// There are three type arguments: the left operand, the right operand, then the bool result.
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> ColorDataManager_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	// The operands follow the null target in left-then-right order, matching the first two type
	// arguments.
	ColorDataManager_op_Inequality_invoker.Invoke(null, ColorDataManager_op_Inequality_arg0, ColorDataManager_op_Inequality_arg1);
	ColorDataManager_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers Unity's == operator. With both operands null, Unity's equality returns true, because two
/// absent objects compare equal.
/// </summary>
public static void Controller_AI_op_Equality()
{
	UnityEngine.Object Controller_AI_op_Equality_arg0 = null;
	UnityEngine.Object Controller_AI_op_Equality_arg1 = null;
	// A comparison is not a statement on its own in C#, so the result must be assigned for this
	// line to compile and keep the operator call.
	bool Controller_AI_op_Equality_result = Controller_AI_op_Equality_arg0 == Controller_AI_op_Equality_arg1;
	// This closed type, with two UnityEngine.Object parameters and a bool result, is shared by the
	// == and != methods below. Their only difference is which operator the preceding line calls.
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Controller_AI_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	// Passes the two operands in declaration order after the static target.
	Controller_AI_op_Equality_invoker.Invoke(null, Controller_AI_op_Equality_arg0, Controller_AI_op_Equality_arg1);
	Controller_AI_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the conversion to bool under the Controller_AI prefix. The body matches the
/// ColorDataManager conversion statement for statement.
/// </summary>
public static void Controller_AI_op_Implicit()
{
	UnityEngine.Object Controller_AI_op_Implicit_arg0 = null;
	// Null converts to false here. Unity's conversion is also false for a destroyed object, which
	// is why it differs from a simple null check.
	bool Controller_AI_op_Implicit_result = (bool)Controller_AI_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> Controller_AI_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	Controller_AI_op_Implicit_invoker.Invoke(null, Controller_AI_op_Implicit_arg0);
	Controller_AI_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the Controller_AI prefix. Null compared with null gives false.
/// </summary>
public static void Controller_AI_op_Inequality()
{
	UnityEngine.Object Controller_AI_op_Inequality_arg0 = null;
	UnityEngine.Object Controller_AI_op_Inequality_arg1 = null;
	// With arg0 and arg1 both null, Unity treats them as the same missing object, so inequality
	// evaluates to false.
	bool Controller_AI_op_Inequality_result = Controller_AI_op_Inequality_arg0 != Controller_AI_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Controller_AI_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	Controller_AI_op_Inequality_invoker.Invoke(null, Controller_AI_op_Inequality_arg0, Controller_AI_op_Inequality_arg1);
	Controller_AI_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == under the Controller_User prefix. The operands, types and invoker match the
/// Controller_AI equality method.
/// </summary>
public static void Controller_User_op_Equality()
{
	UnityEngine.Object Controller_User_op_Equality_arg0 = null;
	UnityEngine.Object Controller_User_op_Equality_arg1 = null;
	// null == null here evaluates to true through Unity's overload.
	bool Controller_User_op_Equality_result = Controller_User_op_Equality_arg0 == Controller_User_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Controller_User_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	Controller_User_op_Equality_invoker.Invoke(null, Controller_User_op_Equality_arg0, Controller_User_op_Equality_arg1);
	// The single-argument call keeps the target-only overload referenced for this closed invoker
	// type.
	Controller_User_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the conversion to bool for the Controller_User prefix, using a one-parameter invoker.
/// </summary>
public static void Controller_User_op_Implicit()
{
	UnityEngine.Object Controller_User_op_Implicit_arg0 = null;
	// The cast resolves to UnityEngine.Object's op_Implicit. Null input yields false.
	bool Controller_User_op_Implicit_result = (bool)Controller_User_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> Controller_User_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	Controller_User_op_Implicit_invoker.Invoke(null, Controller_User_op_Implicit_arg0);
	Controller_User_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the Controller_User prefix. Null versus null yields false.
/// </summary>
public static void Controller_User_op_Inequality()
{
	UnityEngine.Object Controller_User_op_Inequality_arg0 = null;
	UnityEngine.Object Controller_User_op_Inequality_arg1 = null;
	// Declaring the operands as UnityEngine.Object keeps Unity's overload selected.
	bool Controller_User_op_Inequality_result = Controller_User_op_Inequality_arg0 != Controller_User_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Controller_User_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	Controller_User_op_Inequality_invoker.Invoke(null, Controller_User_op_Inequality_arg0, Controller_User_op_Inequality_arg1);
	Controller_User_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the CooltimeButton prefix, again over UnityEngine.Object and not a derived type.
/// </summary>
public static void CooltimeButton_op_Equality()
{
	UnityEngine.Object CooltimeButton_op_Equality_arg0 = null;
	UnityEngine.Object CooltimeButton_op_Equality_arg1 = null;
	// Both null, so equality is true.
	bool CooltimeButton_op_Equality_result = CooltimeButton_op_Equality_arg0 == CooltimeButton_op_Equality_arg1;
	// The generic arguments state the operator's exact signature: two UnityEngine.Object inputs
	// and a bool output.
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> CooltimeButton_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	CooltimeButton_op_Equality_invoker.Invoke(null, CooltimeButton_op_Equality_arg0, CooltimeButton_op_Equality_arg1);
	CooltimeButton_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the CooltimeButton prefix.
/// </summary>
public static void CooltimeButton_op_Implicit()
{
	UnityEngine.Object CooltimeButton_op_Implicit_arg0 = null;
	// A null reference converts to false.
	bool CooltimeButton_op_Implicit_result = (bool)CooltimeButton_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> CooltimeButton_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	CooltimeButton_op_Implicit_invoker.Invoke(null, CooltimeButton_op_Implicit_arg0);
	CooltimeButton_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the CooltimeButton prefix. Two nulls give false.
/// </summary>
public static void CooltimeButton_op_Inequality()
{
	UnityEngine.Object CooltimeButton_op_Inequality_arg0 = null;
	UnityEngine.Object CooltimeButton_op_Inequality_arg1 = null;
	bool CooltimeButton_op_Inequality_result = CooltimeButton_op_Inequality_arg0 != CooltimeButton_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> CooltimeButton_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	// Operands are passed in the same order as the type arguments, left then right.
	CooltimeButton_op_Inequality_invoker.Invoke(null, CooltimeButton_op_Inequality_arg0, CooltimeButton_op_Inequality_arg1);
	CooltimeButton_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the CostumeDataManager prefix. The invoker is constructed from a null MethodInfo,
/// as in every method here.
/// </summary>
public static void CostumeDataManager_op_Equality()
{
	UnityEngine.Object CostumeDataManager_op_Equality_arg0 = null;
	UnityEngine.Object CostumeDataManager_op_Equality_arg1 = null;
	// Evaluates to true for the two null operands.
	bool CostumeDataManager_op_Equality_result = CostumeDataManager_op_Equality_arg0 == CostumeDataManager_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> CostumeDataManager_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	CostumeDataManager_op_Equality_invoker.Invoke(null, CostumeDataManager_op_Equality_arg0, CostumeDataManager_op_Equality_arg1);
	CostumeDataManager_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the conversion to bool for the CostumeDataManager prefix.
/// </summary>
public static void CostumeDataManager_op_Implicit()
{
	UnityEngine.Object CostumeDataManager_op_Implicit_arg0 = null;
	// The (bool) cast picks Unity's conversion operator. With null it yields false.
	bool CostumeDataManager_op_Implicit_result = (bool)CostumeDataManager_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> CostumeDataManager_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	CostumeDataManager_op_Implicit_invoker.Invoke(null, CostumeDataManager_op_Implicit_arg0);
	CostumeDataManager_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the CostumeDataManager prefix. Null and null give false.
/// </summary>
public static void CostumeDataManager_op_Inequality()
{
	UnityEngine.Object CostumeDataManager_op_Inequality_arg0 = null;
	UnityEngine.Object CostumeDataManager_op_Inequality_arg1 = null;
	bool CostumeDataManager_op_Inequality_result = CostumeDataManager_op_Inequality_arg0 != CostumeDataManager_op_Inequality_arg1;
	// The closed type is identical to the one used for ==; only the operator on the previous line
	// differs.
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> CostumeDataManager_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	CostumeDataManager_op_Inequality_invoker.Invoke(null, CostumeDataManager_op_Inequality_arg0, CostumeDataManager_op_Inequality_arg1);
	CostumeDataManager_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the Damage prefix, with parameter types fixed to UnityEngine.Object.
/// </summary>
public static void Damage_op_Equality()
{
	UnityEngine.Object Damage_op_Equality_arg0 = null;
	UnityEngine.Object Damage_op_Equality_arg1 = null;
	// Two nulls compare equal under Unity's operator, giving true.
	bool Damage_op_Equality_result = Damage_op_Equality_arg0 == Damage_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Damage_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	Damage_op_Equality_invoker.Invoke(null, Damage_op_Equality_arg0, Damage_op_Equality_arg1);
	Damage_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the Damage prefix.
/// </summary>
public static void Damage_op_Implicit()
{
	UnityEngine.Object Damage_op_Implicit_arg0 = null;
	// Yields false because the argument is null.
	bool Damage_op_Implicit_result = (bool)Damage_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> Damage_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	Damage_op_Implicit_invoker.Invoke(null, Damage_op_Implicit_arg0);
	Damage_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the Damage prefix. Both nulls give false.
/// </summary>
public static void Damage_op_Inequality()
{
	UnityEngine.Object Damage_op_Inequality_arg0 = null;
	UnityEngine.Object Damage_op_Inequality_arg1 = null;
	// Binding here depends on the static type of the locals, not on any runtime object, since both
	// are null.
	bool Damage_op_Inequality_result = Damage_op_Inequality_arg0 != Damage_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Damage_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	Damage_op_Inequality_invoker.Invoke(null, Damage_op_Inequality_arg0, Damage_op_Inequality_arg1);
	Damage_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the DamageDataManager prefix.
/// </summary>
public static void DamageDataManager_op_Equality()
{
	UnityEngine.Object DamageDataManager_op_Equality_arg0 = null;
	UnityEngine.Object DamageDataManager_op_Equality_arg1 = null;
	// Two null operands give true.
	bool DamageDataManager_op_Equality_result = DamageDataManager_op_Equality_arg0 == DamageDataManager_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DamageDataManager_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	// The target is null because the invoked operator is static. The two operands follow it.
	DamageDataManager_op_Equality_invoker.Invoke(null, DamageDataManager_op_Equality_arg0, DamageDataManager_op_Equality_arg1);
	DamageDataManager_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the DamageDataManager prefix.
/// </summary>
public static void DamageDataManager_op_Implicit()
{
	UnityEngine.Object DamageDataManager_op_Implicit_arg0 = null;
	// Null converts to false through op_Implicit.
	bool DamageDataManager_op_Implicit_result = (bool)DamageDataManager_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> DamageDataManager_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	DamageDataManager_op_Implicit_invoker.Invoke(null, DamageDataManager_op_Implicit_arg0);
	DamageDataManager_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the DamageDataManager prefix. Null versus null gives false.
/// </summary>
public static void DamageDataManager_op_Inequality()
{
	UnityEngine.Object DamageDataManager_op_Inequality_arg0 = null;
	UnityEngine.Object DamageDataManager_op_Inequality_arg1 = null;
	bool DamageDataManager_op_Inequality_result = DamageDataManager_op_Inequality_arg0 != DamageDataManager_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DamageDataManager_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DamageDataManager_op_Inequality_invoker.Invoke(null, DamageDataManager_op_Inequality_arg0, DamageDataManager_op_Inequality_arg1);
	DamageDataManager_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the DamageFeedback prefix. The steps run in the same order as the other equality
/// bodies.
/// </summary>
public static void DamageFeedback_op_Equality()
{
	UnityEngine.Object DamageFeedback_op_Equality_arg0 = null;
	UnityEngine.Object DamageFeedback_op_Equality_arg1 = null;
	// Both null, so the result is true.
	bool DamageFeedback_op_Equality_result = DamageFeedback_op_Equality_arg0 == DamageFeedback_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DamageFeedback_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DamageFeedback_op_Equality_invoker.Invoke(null, DamageFeedback_op_Equality_arg0, DamageFeedback_op_Equality_arg1);
	DamageFeedback_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the DamageFeedback prefix.
/// </summary>
public static void DamageFeedback_op_Implicit()
{
	UnityEngine.Object DamageFeedback_op_Implicit_arg0 = null;
	// The cast is needed for the conversion to appear. Null gives false.
	bool DamageFeedback_op_Implicit_result = (bool)DamageFeedback_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> DamageFeedback_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	DamageFeedback_op_Implicit_invoker.Invoke(null, DamageFeedback_op_Implicit_arg0);
	DamageFeedback_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the DamageFeedback prefix. Two nulls give false.
/// </summary>
public static void DamageFeedback_op_Inequality()
{
	UnityEngine.Object DamageFeedback_op_Inequality_arg0 = null;
	UnityEngine.Object DamageFeedback_op_Inequality_arg1 = null;
	bool DamageFeedback_op_Inequality_result = DamageFeedback_op_Inequality_arg0 != DamageFeedback_op_Inequality_arg1;
	// This overload receives the target first, then the two UnityEngine.Object operands.
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DamageFeedback_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DamageFeedback_op_Inequality_invoker.Invoke(null, DamageFeedback_op_Inequality_arg0, DamageFeedback_op_Inequality_arg1);
	DamageFeedback_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the DamageManager prefix.
/// </summary>
public static void DamageManager_op_Equality()
{
	UnityEngine.Object DamageManager_op_Equality_arg0 = null;
	UnityEngine.Object DamageManager_op_Equality_arg1 = null;
	// The compiler selects UnityEngine.Object's == here. Null and null give true.
	bool DamageManager_op_Equality_result = DamageManager_op_Equality_arg0 == DamageManager_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DamageManager_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DamageManager_op_Equality_invoker.Invoke(null, DamageManager_op_Equality_arg0, DamageManager_op_Equality_arg1);
	DamageManager_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the DamageManager prefix.
/// </summary>
public static void DamageManager_op_Implicit()
{
	UnityEngine.Object DamageManager_op_Implicit_arg0 = null;
	// Converts null to false.
	bool DamageManager_op_Implicit_result = (bool)DamageManager_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> DamageManager_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	DamageManager_op_Implicit_invoker.Invoke(null, DamageManager_op_Implicit_arg0);
	DamageManager_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the DamageManager prefix. Both nulls give false.
/// </summary>
public static void DamageManager_op_Inequality()
{
	UnityEngine.Object DamageManager_op_Inequality_arg0 = null;
	UnityEngine.Object DamageManager_op_Inequality_arg1 = null;
	// Unity's != is the negation of its ==, so true for equality becomes false here.
	bool DamageManager_op_Inequality_result = DamageManager_op_Inequality_arg0 != DamageManager_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DamageManager_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DamageManager_op_Inequality_invoker.Invoke(null, DamageManager_op_Inequality_arg0, DamageManager_op_Inequality_arg1);
	DamageManager_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the DamagePopup prefix.
/// </summary>
public static void DamagePopup_op_Equality()
{
	UnityEngine.Object DamagePopup_op_Equality_arg0 = null;
	UnityEngine.Object DamagePopup_op_Equality_arg1 = null;
	// Two nulls compare equal, giving true.
	bool DamagePopup_op_Equality_result = DamagePopup_op_Equality_arg0 == DamagePopup_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DamagePopup_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DamagePopup_op_Equality_invoker.Invoke(null, DamagePopup_op_Equality_arg0, DamagePopup_op_Equality_arg1);
	DamagePopup_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the DamagePopup prefix.
/// </summary>
public static void DamagePopup_op_Implicit()
{
	UnityEngine.Object DamagePopup_op_Implicit_arg0 = null;
	// Null converts to false.
	bool DamagePopup_op_Implicit_result = (bool)DamagePopup_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> DamagePopup_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	DamagePopup_op_Implicit_invoker.Invoke(null, DamagePopup_op_Implicit_arg0);
	DamagePopup_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the DamagePopup prefix. Null versus null gives false.
/// </summary>
public static void DamagePopup_op_Inequality()
{
	UnityEngine.Object DamagePopup_op_Inequality_arg0 = null;
	UnityEngine.Object DamagePopup_op_Inequality_arg1 = null;
	bool DamagePopup_op_Inequality_result = DamagePopup_op_Inequality_arg0 != DamagePopup_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DamagePopup_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DamagePopup_op_Inequality_invoker.Invoke(null, DamagePopup_op_Inequality_arg0, DamagePopup_op_Inequality_arg1);
	DamagePopup_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the DashBehaviour prefix, still typed only as UnityEngine.Object.
/// </summary>
public static void DashBehaviour_op_Equality()
{
	UnityEngine.Object DashBehaviour_op_Equality_arg0 = null;
	UnityEngine.Object DashBehaviour_op_Equality_arg1 = null;
	// Evaluates to true for the two nulls.
	bool DashBehaviour_op_Equality_result = DashBehaviour_op_Equality_arg0 == DashBehaviour_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DashBehaviour_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DashBehaviour_op_Equality_invoker.Invoke(null, DashBehaviour_op_Equality_arg0, DashBehaviour_op_Equality_arg1);
	DashBehaviour_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the DashBehaviour prefix.
/// </summary>
public static void DashBehaviour_op_Implicit()
{
	UnityEngine.Object DashBehaviour_op_Implicit_arg0 = null;
	// Null gives false.
	bool DashBehaviour_op_Implicit_result = (bool)DashBehaviour_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> DashBehaviour_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	DashBehaviour_op_Implicit_invoker.Invoke(null, DashBehaviour_op_Implicit_arg0);
	DashBehaviour_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the DashBehaviour prefix. Two nulls give false.
/// </summary>
public static void DashBehaviour_op_Inequality()
{
	UnityEngine.Object DashBehaviour_op_Inequality_arg0 = null;
	UnityEngine.Object DashBehaviour_op_Inequality_arg1 = null;
	bool DashBehaviour_op_Inequality_result = DashBehaviour_op_Inequality_arg0 != DashBehaviour_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DashBehaviour_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DashBehaviour_op_Inequality_invoker.Invoke(null, DashBehaviour_op_Inequality_arg0, DashBehaviour_op_Inequality_arg1);
	DashBehaviour_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the DelayedEvent prefix.
/// </summary>
public static void DelayedEvent_op_Equality()
{
	UnityEngine.Object DelayedEvent_op_Equality_arg0 = null;
	UnityEngine.Object DelayedEvent_op_Equality_arg1 = null;
	// Two nulls give true.
	bool DelayedEvent_op_Equality_result = DelayedEvent_op_Equality_arg0 == DelayedEvent_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DelayedEvent_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DelayedEvent_op_Equality_invoker.Invoke(null, DelayedEvent_op_Equality_arg0, DelayedEvent_op_Equality_arg1);
	DelayedEvent_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the DelayedEvent prefix.
/// </summary>
public static void DelayedEvent_op_Implicit()
{
	UnityEngine.Object DelayedEvent_op_Implicit_arg0 = null;
	// The (bool) cast invokes Unity's op_Implicit. It yields false for null.
	bool DelayedEvent_op_Implicit_result = (bool)DelayedEvent_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> DelayedEvent_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	DelayedEvent_op_Implicit_invoker.Invoke(null, DelayedEvent_op_Implicit_arg0);
	DelayedEvent_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the DelayedEvent prefix. Null and null give false.
/// </summary>
public static void DelayedEvent_op_Inequality()
{
	UnityEngine.Object DelayedEvent_op_Inequality_arg0 = null;
	UnityEngine.Object DelayedEvent_op_Inequality_arg1 = null;
	bool DelayedEvent_op_Inequality_result = DelayedEvent_op_Inequality_arg0 != DelayedEvent_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DelayedEvent_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DelayedEvent_op_Inequality_invoker.Invoke(null, DelayedEvent_op_Inequality_arg0, DelayedEvent_op_Inequality_arg1);
	DelayedEvent_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the Depth prefix.
/// </summary>
public static void Depth_op_Equality()
{
	UnityEngine.Object Depth_op_Equality_arg0 = null;
	UnityEngine.Object Depth_op_Equality_arg1 = null;
	// Both null, so the result is true.
	bool Depth_op_Equality_result = Depth_op_Equality_arg0 == Depth_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Depth_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	Depth_op_Equality_invoker.Invoke(null, Depth_op_Equality_arg0, Depth_op_Equality_arg1);
	Depth_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the Depth prefix.
/// </summary>
public static void Depth_op_Implicit()
{
	UnityEngine.Object Depth_op_Implicit_arg0 = null;
	// Converts null to false.
	bool Depth_op_Implicit_result = (bool)Depth_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> Depth_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	Depth_op_Implicit_invoker.Invoke(null, Depth_op_Implicit_arg0);
	Depth_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the Depth prefix. Two nulls give false.
/// </summary>
public static void Depth_op_Inequality()
{
	UnityEngine.Object Depth_op_Inequality_arg0 = null;
	UnityEngine.Object Depth_op_Inequality_arg1 = null;
	bool Depth_op_Inequality_result = Depth_op_Inequality_arg0 != Depth_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Depth_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	Depth_op_Inequality_invoker.Invoke(null, Depth_op_Inequality_arg0, Depth_op_Inequality_arg1);
	Depth_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the Destroyer prefix.
/// </summary>
public static void Destroyer_op_Equality()
{
	UnityEngine.Object Destroyer_op_Equality_arg0 = null;
	UnityEngine.Object Destroyer_op_Equality_arg1 = null;
	// Null equals null under Unity's overload, so the result is true.
	bool Destroyer_op_Equality_result = Destroyer_op_Equality_arg0 == Destroyer_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Destroyer_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	Destroyer_op_Equality_invoker.Invoke(null, Destroyer_op_Equality_arg0, Destroyer_op_Equality_arg1);
	Destroyer_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the Destroyer prefix.
/// </summary>
public static void Destroyer_op_Implicit()
{
	UnityEngine.Object Destroyer_op_Implicit_arg0 = null;
	// Yields false for null.
	bool Destroyer_op_Implicit_result = (bool)Destroyer_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> Destroyer_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	Destroyer_op_Implicit_invoker.Invoke(null, Destroyer_op_Implicit_arg0);
	Destroyer_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the Destroyer prefix. Both nulls give false.
/// </summary>
public static void Destroyer_op_Inequality()
{
	UnityEngine.Object Destroyer_op_Inequality_arg0 = null;
	UnityEngine.Object Destroyer_op_Inequality_arg1 = null;
	bool Destroyer_op_Inequality_result = Destroyer_op_Inequality_arg0 != Destroyer_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Destroyer_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	Destroyer_op_Inequality_invoker.Invoke(null, Destroyer_op_Inequality_arg0, Destroyer_op_Inequality_arg1);
	Destroyer_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the DialogDataManager prefix.
/// </summary>
public static void DialogDataManager_op_Equality()
{
	UnityEngine.Object DialogDataManager_op_Equality_arg0 = null;
	UnityEngine.Object DialogDataManager_op_Equality_arg1 = null;
	// Two nulls give true.
	bool DialogDataManager_op_Equality_result = DialogDataManager_op_Equality_arg0 == DialogDataManager_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DialogDataManager_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DialogDataManager_op_Equality_invoker.Invoke(null, DialogDataManager_op_Equality_arg0, DialogDataManager_op_Equality_arg1);
	DialogDataManager_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the DialogDataManager prefix.
/// </summary>
public static void DialogDataManager_op_Implicit()
{
	UnityEngine.Object DialogDataManager_op_Implicit_arg0 = null;
	// Null gives false.
	bool DialogDataManager_op_Implicit_result = (bool)DialogDataManager_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> DialogDataManager_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	DialogDataManager_op_Implicit_invoker.Invoke(null, DialogDataManager_op_Implicit_arg0);
	DialogDataManager_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the DialogDataManager prefix. Null versus null gives false.
/// </summary>
public static void DialogDataManager_op_Inequality()
{
	UnityEngine.Object DialogDataManager_op_Inequality_arg0 = null;
	UnityEngine.Object DialogDataManager_op_Inequality_arg1 = null;
	bool DialogDataManager_op_Inequality_result = DialogDataManager_op_Inequality_arg0 != DialogDataManager_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DialogDataManager_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DialogDataManager_op_Inequality_invoker.Invoke(null, DialogDataManager_op_Inequality_arg0, DialogDataManager_op_Inequality_arg1);
	DialogDataManager_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the DialogManager prefix.
/// </summary>
public static void DialogManager_op_Equality()
{
	UnityEngine.Object DialogManager_op_Equality_arg0 = null;
	UnityEngine.Object DialogManager_op_Equality_arg1 = null;
	// The result for two nulls is true.
	bool DialogManager_op_Equality_result = DialogManager_op_Equality_arg0 == DialogManager_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DialogManager_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DialogManager_op_Equality_invoker.Invoke(null, DialogManager_op_Equality_arg0, DialogManager_op_Equality_arg1);
	DialogManager_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the DialogManager prefix.
/// </summary>
public static void DialogManager_op_Implicit()
{
	UnityEngine.Object DialogManager_op_Implicit_arg0 = null;
	// Converts null to false.
	bool DialogManager_op_Implicit_result = (bool)DialogManager_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> DialogManager_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	DialogManager_op_Implicit_invoker.Invoke(null, DialogManager_op_Implicit_arg0);
	DialogManager_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the DialogManager prefix. Two nulls give false.
/// </summary>
public static void DialogManager_op_Inequality()
{
	UnityEngine.Object DialogManager_op_Inequality_arg0 = null;
	UnityEngine.Object DialogManager_op_Inequality_arg1 = null;
	bool DialogManager_op_Inequality_result = DialogManager_op_Inequality_arg0 != DialogManager_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DialogManager_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DialogManager_op_Inequality_invoker.Invoke(null, DialogManager_op_Inequality_arg0, DialogManager_op_Inequality_arg1);
	DialogManager_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the DialogObject prefix.
/// </summary>
public static void DialogObject_op_Equality()
{
	UnityEngine.Object DialogObject_op_Equality_arg0 = null;
	UnityEngine.Object DialogObject_op_Equality_arg1 = null;
	// Both null, so equality is true.
	bool DialogObject_op_Equality_result = DialogObject_op_Equality_arg0 == DialogObject_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DialogObject_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DialogObject_op_Equality_invoker.Invoke(null, DialogObject_op_Equality_arg0, DialogObject_op_Equality_arg1);
	DialogObject_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the DialogObject prefix.
/// </summary>
public static void DialogObject_op_Implicit()
{
	UnityEngine.Object DialogObject_op_Implicit_arg0 = null;
	// Null gives false.
	bool DialogObject_op_Implicit_result = (bool)DialogObject_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> DialogObject_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	DialogObject_op_Implicit_invoker.Invoke(null, DialogObject_op_Implicit_arg0);
	DialogObject_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the DialogObject prefix. Null and null give false.
/// </summary>
public static void DialogObject_op_Inequality()
{
	UnityEngine.Object DialogObject_op_Inequality_arg0 = null;
	UnityEngine.Object DialogObject_op_Inequality_arg1 = null;
	bool DialogObject_op_Inequality_result = DialogObject_op_Inequality_arg0 != DialogObject_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DialogObject_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DialogObject_op_Inequality_invoker.Invoke(null, DialogObject_op_Inequality_arg0, DialogObject_op_Inequality_arg1);
	DialogObject_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the DistanceView prefix.
/// </summary>
public static void DistanceView_op_Equality()
{
	UnityEngine.Object DistanceView_op_Equality_arg0 = null;
	UnityEngine.Object DistanceView_op_Equality_arg1 = null;
	// Two nulls give true.
	bool DistanceView_op_Equality_result = DistanceView_op_Equality_arg0 == DistanceView_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DistanceView_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DistanceView_op_Equality_invoker.Invoke(null, DistanceView_op_Equality_arg0, DistanceView_op_Equality_arg1);
	DistanceView_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the DistanceView prefix.
/// </summary>
public static void DistanceView_op_Implicit()
{
	UnityEngine.Object DistanceView_op_Implicit_arg0 = null;
	// Null converts to false.
	bool DistanceView_op_Implicit_result = (bool)DistanceView_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> DistanceView_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	DistanceView_op_Implicit_invoker.Invoke(null, DistanceView_op_Implicit_arg0);
	DistanceView_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the DistanceView prefix. Two nulls give false.
/// </summary>
public static void DistanceView_op_Inequality()
{
	UnityEngine.Object DistanceView_op_Inequality_arg0 = null;
	UnityEngine.Object DistanceView_op_Inequality_arg1 = null;
	bool DistanceView_op_Inequality_result = DistanceView_op_Inequality_arg0 != DistanceView_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DistanceView_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DistanceView_op_Inequality_invoker.Invoke(null, DistanceView_op_Inequality_arg0, DistanceView_op_Inequality_arg1);
	DistanceView_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the Dodge_DoubleClick prefix. The underscore in the name does not change the types
/// used.
/// </summary>
public static void Dodge_DoubleClick_op_Equality()
{
	UnityEngine.Object Dodge_DoubleClick_op_Equality_arg0 = null;
	UnityEngine.Object Dodge_DoubleClick_op_Equality_arg1 = null;
	// Both null, so the result is true.
	bool Dodge_DoubleClick_op_Equality_result = Dodge_DoubleClick_op_Equality_arg0 == Dodge_DoubleClick_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Dodge_DoubleClick_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	Dodge_DoubleClick_op_Equality_invoker.Invoke(null, Dodge_DoubleClick_op_Equality_arg0, Dodge_DoubleClick_op_Equality_arg1);
	Dodge_DoubleClick_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the Dodge_DoubleClick prefix.
/// </summary>
public static void Dodge_DoubleClick_op_Implicit()
{
	UnityEngine.Object Dodge_DoubleClick_op_Implicit_arg0 = null;
	// Yields false for null.
	bool Dodge_DoubleClick_op_Implicit_result = (bool)Dodge_DoubleClick_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> Dodge_DoubleClick_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	Dodge_DoubleClick_op_Implicit_invoker.Invoke(null, Dodge_DoubleClick_op_Implicit_arg0);
	Dodge_DoubleClick_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the Dodge_DoubleClick prefix. Null versus null gives false.
/// </summary>
public static void Dodge_DoubleClick_op_Inequality()
{
	UnityEngine.Object Dodge_DoubleClick_op_Inequality_arg0 = null;
	UnityEngine.Object Dodge_DoubleClick_op_Inequality_arg1 = null;
	bool Dodge_DoubleClick_op_Inequality_result = Dodge_DoubleClick_op_Inequality_arg0 != Dodge_DoubleClick_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Dodge_DoubleClick_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	Dodge_DoubleClick_op_Inequality_invoker.Invoke(null, Dodge_DoubleClick_op_Inequality_arg0, Dodge_DoubleClick_op_Inequality_arg1);
	Dodge_DoubleClick_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the Dodge_Drag prefix.
/// </summary>
public static void Dodge_Drag_op_Equality()
{
	UnityEngine.Object Dodge_Drag_op_Equality_arg0 = null;
	UnityEngine.Object Dodge_Drag_op_Equality_arg1 = null;
	// Two nulls give true.
	bool Dodge_Drag_op_Equality_result = Dodge_Drag_op_Equality_arg0 == Dodge_Drag_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Dodge_Drag_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	Dodge_Drag_op_Equality_invoker.Invoke(null, Dodge_Drag_op_Equality_arg0, Dodge_Drag_op_Equality_arg1);
	Dodge_Drag_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the Dodge_Drag prefix.
/// </summary>
public static void Dodge_Drag_op_Implicit()
{
	UnityEngine.Object Dodge_Drag_op_Implicit_arg0 = null;
	// Null gives false.
	bool Dodge_Drag_op_Implicit_result = (bool)Dodge_Drag_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> Dodge_Drag_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	Dodge_Drag_op_Implicit_invoker.Invoke(null, Dodge_Drag_op_Implicit_arg0);
	Dodge_Drag_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the Dodge_Drag prefix. Both nulls give false.
/// </summary>
public static void Dodge_Drag_op_Inequality()
{
	UnityEngine.Object Dodge_Drag_op_Inequality_arg0 = null;
	UnityEngine.Object Dodge_Drag_op_Inequality_arg1 = null;
	bool Dodge_Drag_op_Inequality_result = Dodge_Drag_op_Inequality_arg0 != Dodge_Drag_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Dodge_Drag_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	Dodge_Drag_op_Inequality_invoker.Invoke(null, Dodge_Drag_op_Inequality_arg0, Dodge_Drag_op_Inequality_arg1);
	Dodge_Drag_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the DontDestroyObject prefix.
/// </summary>
public static void DontDestroyObject_op_Equality()
{
	UnityEngine.Object DontDestroyObject_op_Equality_arg0 = null;
	UnityEngine.Object DontDestroyObject_op_Equality_arg1 = null;
	// The result for two nulls is true.
	bool DontDestroyObject_op_Equality_result = DontDestroyObject_op_Equality_arg0 == DontDestroyObject_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DontDestroyObject_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DontDestroyObject_op_Equality_invoker.Invoke(null, DontDestroyObject_op_Equality_arg0, DontDestroyObject_op_Equality_arg1);
	DontDestroyObject_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the DontDestroyObject prefix.
/// </summary>
public static void DontDestroyObject_op_Implicit()
{
	UnityEngine.Object DontDestroyObject_op_Implicit_arg0 = null;
	// Converts null to false.
	bool DontDestroyObject_op_Implicit_result = (bool)DontDestroyObject_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> DontDestroyObject_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	DontDestroyObject_op_Implicit_invoker.Invoke(null, DontDestroyObject_op_Implicit_arg0);
	DontDestroyObject_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the DontDestroyObject prefix. Two nulls give false.
/// </summary>
public static void DontDestroyObject_op_Inequality()
{
	UnityEngine.Object DontDestroyObject_op_Inequality_arg0 = null;
	UnityEngine.Object DontDestroyObject_op_Inequality_arg1 = null;
	bool DontDestroyObject_op_Inequality_result = DontDestroyObject_op_Inequality_arg0 != DontDestroyObject_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DontDestroyObject_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DontDestroyObject_op_Inequality_invoker.Invoke(null, DontDestroyObject_op_Inequality_arg0, DontDestroyObject_op_Inequality_arg1);
	DontDestroyObject_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the DoozyEventSender prefix.
/// </summary>
public static void DoozyEventSender_op_Equality()
{
	UnityEngine.Object DoozyEventSender_op_Equality_arg0 = null;
	UnityEngine.Object DoozyEventSender_op_Equality_arg1 = null;
	// Both null, so equality is true.
	bool DoozyEventSender_op_Equality_result = DoozyEventSender_op_Equality_arg0 == DoozyEventSender_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DoozyEventSender_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DoozyEventSender_op_Equality_invoker.Invoke(null, DoozyEventSender_op_Equality_arg0, DoozyEventSender_op_Equality_arg1);
	DoozyEventSender_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the DoozyEventSender prefix.
/// </summary>
public static void DoozyEventSender_op_Implicit()
{
	UnityEngine.Object DoozyEventSender_op_Implicit_arg0 = null;
	// Null gives false.
	bool DoozyEventSender_op_Implicit_result = (bool)DoozyEventSender_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> DoozyEventSender_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	DoozyEventSender_op_Implicit_invoker.Invoke(null, DoozyEventSender_op_Implicit_arg0);
	DoozyEventSender_op_Implicit_invoker.Invoke(null);
}
/// <summary>
/// Covers != for the DoozyEventSender prefix. Null and null give false.
/// </summary>
public static void DoozyEventSender_op_Inequality()
{
	UnityEngine.Object DoozyEventSender_op_Inequality_arg0 = null;
	UnityEngine.Object DoozyEventSender_op_Inequality_arg1 = null;
	bool DoozyEventSender_op_Inequality_result = DoozyEventSender_op_Inequality_arg0 != DoozyEventSender_op_Inequality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DoozyEventSender_op_Inequality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DoozyEventSender_op_Inequality_invoker.Invoke(null, DoozyEventSender_op_Inequality_arg0, DoozyEventSender_op_Inequality_arg1);
	DoozyEventSender_op_Inequality_invoker.Invoke(null);
}
/// <summary>
/// Covers == for the DoozyUI_RadialLayout prefix. The invoker is built and called the same way as
/// in every other equality method.
/// </summary>
public static void DoozyUI_RadialLayout_op_Equality()
{
	UnityEngine.Object DoozyUI_RadialLayout_op_Equality_arg0 = null;
	UnityEngine.Object DoozyUI_RadialLayout_op_Equality_arg1 = null;
	// Two nulls give true.
	bool DoozyUI_RadialLayout_op_Equality_result = DoozyUI_RadialLayout_op_Equality_arg0 == DoozyUI_RadialLayout_op_Equality_arg1;
	StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> DoozyUI_RadialLayout_op_Equality_invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
	DoozyUI_RadialLayout_op_Equality_invoker.Invoke(null, DoozyUI_RadialLayout_op_Equality_arg0, DoozyUI_RadialLayout_op_Equality_arg1);
	DoozyUI_RadialLayout_op_Equality_invoker.Invoke(null);
}
/// <summary>
/// Covers the bool conversion for the DoozyUI_RadialLayout prefix. It is the last method in the
/// class.
/// </summary>
public static void DoozyUI_RadialLayout_op_Implicit()
{
	UnityEngine.Object DoozyUI_RadialLayout_op_Implicit_arg0 = null;
	// Null converts to false through Unity's op_Implicit.
	bool DoozyUI_RadialLayout_op_Implicit_result = (bool)DoozyUI_RadialLayout_op_Implicit_arg0;
	StaticFunctionInvoker<UnityEngine.Object, bool> DoozyUI_RadialLayout_op_Implicit_invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
	// Passes the null target and the value to convert, in the order given by the type arguments.
	DoozyUI_RadialLayout_op_Implicit_invoker.Invoke(null, DoozyUI_RadialLayout_op_Implicit_arg0);
	// The target-only call keeps the shorter Invoke overload referenced for this closed type.
	DoozyUI_RadialLayout_op_Implicit_invoker.Invoke(null);
}
}
}
