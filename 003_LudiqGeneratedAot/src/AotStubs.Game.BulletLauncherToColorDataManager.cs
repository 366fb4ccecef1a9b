/*
 * Defines parameterless static methods on the partial AotStubs class, grouped by name, that apply
 * UnityEngine.Object's bool conversion, equality and inequality operators and build matching Ludiq
 * StaticFunctionInvoker generic types. Every stub has one shape: null UnityEngine.Object locals
 * feed the operator directly. Then an invoker, typed after that operator's signature, is built
 * with a null argument and invoked twice, once with the typed operands and once with the target
 * alone. Because every local is typed as UnityEngine.Object, each operator binds to
 * UnityEngine.Object's overloads whatever name the stub carries. The stubs share no state and need
 * no call order. What they add is the closed generic types and operator calls they place in
 * compiled code, where an ahead-of-time build can find them.
 */
using Ludiq;
using UnityEngine;
using UnityEngine.UI;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Covers the bool conversion: the cast and the invoker both name one UnityEngine.Object
		/// input and a bool output, with the invoker's type arguments listing parameters first and
		/// the result last.
		/// </summary>
		public static void BulletLauncher_op_Implicit()
		{
			// A null start is enough here, because Unity's bool conversion returns false for a
			// null or destroyed object instead of throwing, so the cast below yields false.
			UnityEngine.Object thisValue = null;
			// C# allows an explicit cast wherever a user-defined implicit conversion exists, so
			// this line calls UnityEngine.Object's implicit operator to bool.
			bool result = (bool)thisValue;
			// The constructor's only argument is null; what this line contributes is the closed
			// type StaticFunctionInvoker<UnityEngine.Object, bool> in compiled code.
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The first argument is the target instance, null for a static operator; thisValue
			// follows as the single typed operand.
			invoker.Invoke(null, thisValue);
			// Passing only the target reaches the invoker through a call with no operand
			// arguments, a different shape from the typed call just above.
			invoker.Invoke(null);
		}
		/// <summary>
		/// Inequality takes two operands, so its invoker needs three type arguments: two
		/// UnityEngine.Object parameters and the bool result.
		/// </summary>
		public static void BulletLauncher_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			// Trace with both locals null: Unity counts two missing objects as equal, so != gives
			// false. It gives true when one side is live and the other missing or destroyed, or
			// when both are live but distinct.
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Operands go in declared order, thisValue then a, matching the left and right sides
			// of the != above.
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Equality uses the same invoker type as inequality; only the operator applied to the two
		/// locals differs.
		/// </summary>
		public static void BulletStat_op_Equality()
		{
			// Declaring the locals as UnityEngine.Object, not as the type in the method name,
			// fixes which operator binds, because C# operators are static and are chosen from the
			// operands' compile-time types.
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			// Both null gives true; Unity's == also treats a destroyed object as equal to null,
			// which a plain reference comparison would not.
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Identical in body to BulletLauncher_op_Implicit; the name prefix is only a label, and
		/// nothing in the body refers to that type.
		/// </summary>
		public static void BulletStat_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Same inequality shape as BulletLauncher_op_Inequality, so it puts the same operator call
		/// and the same invoker type into compiled code.
		/// </summary>
		public static void BulletStat_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Each stub keeps its locals and invoker inside its own body and uses no field, so stubs
		/// can be added, dropped or reordered without affecting one another.
		/// </summary>
		public static void C2_SkillRange_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void C2_SkillRange_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			// Redeclaring thisValue as a type that defines its own bool conversion would bind this
			// cast to that conversion rather than UnityEngine.Object's.
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void C2_SkillRange_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			// Unity's != is the negation of its ==, so for any pair of operands this result is the
			// opposite of what the equality stubs compute for the same pair.
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void C2_StrikerSkillRange_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			// Worked case: with thisValue referring to a destroyed object and a still null, this
			// == would return true, while a live object against null returns false.
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void C2_StrikerSkillRange_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			// Worked case: if thisValue held a live, undestroyed object, this cast would give true
			// instead.
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void C2_StrikerSkillRange_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			// Each run allocates a fresh invoker; nothing is cached between runs, so calling a
			// stub twice builds two separate instances.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CameraTrace_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			// The generic type arguments must match the operator's signature in order and count;
			// swapping them or dropping the bool would name a different closed type.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CameraTrace_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			// The cast runs before the invoker exists, and the two are independent, so either line
			// could be removed without the other failing to compile.
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void CameraTrace_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Both Invoke calls use the same invoker instance, typed first and then bare, and
			// neither uses the other's result.
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Public and static with no parameters, so any code can call it without an instance or
		/// arguments, and it returns nothing, keeping every computed value inside the body.
		/// </summary>
		public static void CardDataManager_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CardDataManager_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void CardDataManager_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CardSlotEquipConditionData_op_Equality()
		{
			// thisValue is an ordinary local standing for the left operand, not the enclosing
			// object; static methods have no this.
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			// The compiler emits this operator as a call to UnityEngine.Object.op_Equality, the
			// member name that the stub's name ends with.
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CardSlotEquipConditionData_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			// Likewise the cast compiles to a call to op_Implicit on UnityEngine.Object, matching
			// the _op_Implicit suffix.
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void CardSlotEquipConditionData_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			// And != compiles to op_Inequality; the three suffixes name the three operator methods
			// these stubs call.
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Because AotStubs is partial, names must be unique across every part of the class:
		/// another parameterless method called ChampionMonsterInfoManager_op_Equality in any part
		/// would fail to compile.
		/// </summary>
		public static void ChampionMonsterInfoManager_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			// Equality and inequality share this closed type,
			// StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>, which differs
			// from the two-argument type the conversion stubs build.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void ChampionMonsterInfoManager_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void ChampionMonsterInfoManager_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void Character_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			// Worked case: two references to the same live object give true here, and two distinct
			// live objects give false.
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void Character_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void Character_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterAttackBehaviour_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterAttackBehaviour_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			// Worked case: once the object thisValue refers to is destroyed, this cast turns from
			// true to false even though the reference itself is not null.
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void CharacterAttackBehaviour_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			// Invoke is reached through the invoker local, so the constructor line must come
			// before both calls.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterAutoEquip_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			// Swapping thisValue and a gives the same result, as Unity's equality treats its two
			// operands symmetrically.
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterAutoEquip_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void CharacterAutoEquip_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterColorApply_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterColorApply_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			// Null here gives false, the same value a destroyed object would give; the conversion
			// cannot tell those two cases apart.
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void CharacterColorApply_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterDataManager_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterDataManager_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void CharacterDataManager_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			// Worked case: a live thisValue against a null a gives true here, the negation of what
			// == gives for the same pair.
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterDisappearBehaviour_op_Equality()
		{
			// The locals are typed on purpose: writing null == null directly would be a plain
			// reference test and would not bind to UnityEngine.Object's operator.
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterDisappearBehaviour_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void CharacterDisappearBehaviour_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterMoveBehaviour_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterMoveBehaviour_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void CharacterMoveBehaviour_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// All three operators return bool, which is why every result local and every invoker's
		/// last type argument is bool.
		/// </summary>
		public static void CharacterRegeneration_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			// The type arguments are spelled in full on both sides of the declaration; changing
			// one side alone would not compile.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterRegeneration_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void CharacterRegeneration_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterSpecialSkillBehaviour_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterSpecialSkillBehaviour_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void CharacterSpecialSkillBehaviour_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterTargetMoveBehaviour_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterTargetMoveBehaviour_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void CharacterTargetMoveBehaviour_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterWaitBehaviour_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void CharacterWaitBehaviour_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void CharacterWaitBehaviour_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void ChatController_op_Equality()
		{
			// UnityEngine.Object is fully qualified to keep it apart from System.Object, the type
			// the C# keyword object names.
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void ChatController_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void ChatController_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// ChatTypeColor's equality compiles to the same op_Equality call as Character's or
		/// CameraTrace's; the compiled bodies differ only by method name.
		/// </summary>
		public static void ChatTypeColor_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void ChatTypeColor_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void ChatTypeColor_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Adding stubs for another name means copying a trio like this one and renaming each
		/// method; the bodies need no change because they never mention the named type.
		/// </summary>
		public static void Cheat_UI_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		public static void Cheat_UI_op_Implicit()
		{
			UnityEngine.Object thisValue = null;
			bool result = (bool)thisValue;
			StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue);
			invoker.Invoke(null);
		}
		public static void Cheat_UI_op_Inequality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue != a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Equality stub for ColorDataManager, the final method here; the trace from the other
		/// equality stubs applies unchanged, null against null giving true.
		/// </summary>
		public static void ColorDataManager_op_Equality()
		{
			UnityEngine.Object thisValue = null;
			UnityEngine.Object a = null;
			bool result = thisValue == a;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, thisValue, a);
			invoker.Invoke(null);
		}
	}
}
