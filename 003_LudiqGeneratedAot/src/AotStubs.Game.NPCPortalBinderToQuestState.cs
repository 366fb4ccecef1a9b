/*
 * Declares a set of static stubs on the partial AotStubs class. Most of them name
 * UnityEngine.Object's equality, inequality or bool-conversion operator; the last three name a
 * field or method of a game type. Each stub names its target twice: once as a direct C# expression
 * on default values, and once through a Ludiq invoker or field accessor closed over the same type
 * arguments and built from a default MethodInfo or FieldInfo. The compiler therefore has to emit
 * both the direct member use and each closed wrapper type. Every method is void, keeps nothing it
 * computes, calls no other stub, and shares no state, so no call order applies.
 */
namespace Ludiq.Generated.Aot
{
    using UnityEngine;
    using System;
    using System.Reflection;
    using UnityEngine.SceneManagement;
    using Ludiq;
    using Bolt;
    using Object = UnityEngine.Object;
    using Playground;
    using Games.Games;
    using Playground.MapEditor;
    using Playground.MapEditor.Game;
    using Manager;
    using UI;
    using UI.Shop;
    using RalsaLin;
    using UI.PVP;
    using Packet;
    using SoulStone;
    using Monster.DataClass;
    using UI.UserInfo;
    using Item;
    using PathologicalGames;
    using Constants.Keyword;
    using ExitGames.Client.Photon;
    using System.Linq.Expressions;
    using UI.Play;
    using UI.Skill;
    using TeamMatchInGame.SkillSystem;

    public partial class AotStubs
    {
		/// <summary>
		/// Names UnityEngine.Object's inequality operator. Both operands are declared as
		/// UnityEngine.Object, so the portal-binder part of the name does not change which operator
		/// is bound.
		/// </summary>
		public static void NPC_PortalBinder_op_Inequality()
		{
			// The default of a reference type is null, so both operands start as null and stay
			// null through the whole stub.
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Binds to Unity's overloaded != because both operands are statically
			// UnityEngine.Object. Unity's operator treats two nulls as equal, so o1 is false here.
			var o1 = arg0 != arg1;
			// The three type arguments follow the operator's shape: two UnityEngine.Object
			// operands and then a Boolean result. This gives the closed invoker type that matches
			// the direct comparison above.
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			// The leading null is the invocation target, since a static operator has no instance.
			// The two values after it are the operands, in declaration order.
			o2.Invoke(default(Object), arg0, arg1);
			// A second Invoke overload that takes only the target, so this closed invoker type is
			// referenced through both call shapes. What it does with a default MethodInfo is
			// decided inside Ludiq, not here.
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Same shape as the inequality stub above but with ==. Only the operator token differs,
		/// and the invoker's type arguments stay identical because == and != share one signature.
		/// </summary>
		public static void NPC_RescuePenalty_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// With both operands null, Unity's == returns true, the mirror of the != result in the
			// stub before.
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Names the implicit UnityEngine.Object-to-bool conversion rather than a comparison. It
		/// therefore needs only one operand and a two-argument invoker type.
		/// </summary>
		public static void NPC_RescuePenalty_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The explicit cast syntax still resolves to Unity's implicit bool operator, which
			// reports false for a null object, so o1 is false.
			var o1 = (System.Boolean)arg0;
			// The type arguments are the single operand and then the Boolean result, one fewer
			// than in the comparison invokers.
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			// Only one operand follows the null target, matching the conversion's single
			// parameter.
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Its body matches the portal-binder inequality stub line for line; only the name differs.
		/// </summary>
		public static void NPC_RescuePenalty_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Equality stub under the start-position name. Its operands and invoker use the same
		/// UnityEngine.Object types as every other == stub in this class.
		/// </summary>
		public static void NPC_StartPosition_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Bool-conversion stub under the start-position name, matching the rescue-penalty version
		/// line for line.
		/// </summary>
		public static void NPC_StartPosition_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Inequality stub. If the invoker's type arguments are changed, they must stay in step
		/// with the direct != expression, or the two references name different instantiations.
		/// </summary>
		public static void NPC_StartPosition_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// UI-named equality stub. Both operands are null, so the direct comparison evaluates to
		/// true.
		/// </summary>
		public static void NPC_UI_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// UI-named bool conversion through UnityEngine.Object's implicit operator, applied to a
		/// null reference.
		/// </summary>
		public static void NPC_UI_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// UI-named inequality stub. The wrapper receives the same two null operands that the
		/// direct expression used.
		/// </summary>
		public static void NPC_UI_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Voice-named equality stub, using the same three-type-argument static invoker as the
		/// other == stubs.
		/// </summary>
		public static void NPC_Voice_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Voice-named bool conversion. The invoker's first type argument is the operand type and
		/// the second is the result.
		/// </summary>
		public static void NPC_Voice_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Voice-named inequality stub; for two nulls the direct expression is false.
		/// </summary>
		public static void NPC_Voice_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Warp-zone equality stub, built from the same two null UnityEngine.Object operands.
		/// </summary>
		public static void NPC_WarpZone_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Warp-zone bool conversion; the direct cast on null yields false.
		/// </summary>
		public static void NPC_WarpZone_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Warp-zone inequality stub, the last of the NPC-prefixed group.
		/// </summary>
		public static void NPC_WarpZone_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Equality stub whose name carries an Object prefix; the operands are still plain
		/// UnityEngine.Object.
		/// </summary>
		public static void Object_DrawSoulStone_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Bool conversion for the same prefix, with a two-type-argument static invoker.
		/// </summary>
		public static void Object_DrawSoulStone_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}
		/// <summary>
		/// Inequality for the same prefix, again over two null operands.
		/// </summary>
		public static void Object_DrawSoulStone_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Pool-manager equality stub. Because every operand in this class is typed
		/// UnityEngine.Object, all of these stubs close the invoker over identical type arguments.
		/// </summary>
		public static void ObjectPoolManager_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Pool-manager bool conversion.
		/// </summary>
		public static void ObjectPoolManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Pool-manager inequality.
		/// </summary>
		public static void ObjectPoolManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Shop-purchase equality stub. It follows the same three-statement pattern: direct
		/// operator, invoker construction, two Invoke calls.
		/// </summary>
		public static void OnBuyItemOfShop_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Shop-purchase bool conversion.
		/// </summary>
		public static void OnBuyItemOfShop_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}
		/// <summary>
		/// Shop-purchase inequality.
		/// </summary>
		public static void OnBuyItemOfShop_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Options-named equality stub.
		/// </summary>
		public static void Options_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Options-named bool conversion.
		/// </summary>
		public static void Options_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Options-named inequality stub.
		/// </summary>
		public static void Options_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Unlike the operator stubs, this one names an instance field. It reads and writes
		/// FriendData.progress directly and pairs that with a field accessor closed over the owning
		/// type and the field's nested Progress type.
		/// </summary>
		public static void Packet_FriendData_progress()
		{
			// Whether this default is null or a zeroed value depends on whether FriendData is a
			// class or a struct. That in turn decides whether the field access below can run.
			Packet.FriendData arg0 = default(Packet.FriendData);
			var o1 = arg0.progress;
			// The write assigns the default of the nested Progress type, so the stub references
			// the setter path as well as the getter.
			arg0.progress = default(Packet.FriendData.Progress);
			// The accessor is built from a default FieldInfo. Its type arguments are the declaring
			// type first and the field type second.
			var o2 = new InstanceFieldAccessor<Packet.FriendData, Packet.FriendData.Progress>(default(FieldInfo));
			// GetValue takes the instance to read from, here again the default FriendData.
			o2.GetValue(default(Packet.FriendData));
			// SetValue takes the instance and then the new value, mirroring the direct assignment
			// above.
			o2.SetValue(default(Packet.FriendData), default(Packet.FriendData.Progress));
		}

		/// <summary>
		/// Particle-controller equality stub, back on the UnityEngine.Object operator pattern.
		/// </summary>
		public static void ParticleController_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Particle-controller bool conversion.
		/// </summary>
		public static void ParticleController_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Particle-controller inequality.
		/// </summary>
		public static void ParticleController_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Pet-data equality stub.
		/// </summary>
		public static void PetDataManager_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Pet-data bool conversion.
		/// </summary>
		public static void PetDataManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Pet-data inequality.
		/// </summary>
		public static void PetDataManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Platform-archive equality stub.
		/// </summary>
		public static void PlatformArchive_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Platform-archive bool conversion.
		/// </summary>
		public static void PlatformArchive_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Platform-archive inequality.
		/// </summary>
		public static void PlatformArchive_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Play-controller equality stub.
		/// </summary>
		public static void PlayController_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Play-controller bool conversion.
		/// </summary>
		public static void PlayController_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Play-controller inequality.
		/// </summary>
		public static void PlayController_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Play-count equality stub.
		/// </summary>
		public static void PlayCountInfoManager_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Play-count bool conversion.
		/// </summary>
		public static void PlayCountInfoManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Play-count inequality.
		/// </summary>
		public static void PlayCountInfoManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Pool-object equality stub.
		/// </summary>
		public static void PoolObject_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Pool-object bool conversion.
		/// </summary>
		public static void PoolObject_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Pool-object inequality.
		/// </summary>
		public static void PoolObject_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Prefab-manager equality stub.
		/// </summary>
		public static void PrefabManager_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Prefab-manager bool conversion.
		/// </summary>
		public static void PrefabManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Prefab-manager inequality.
		/// </summary>
		public static void PrefabManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Preload-prefab equality stub.
		/// </summary>
		public static void PreloadPrefab_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Preload-prefab bool conversion.
		/// </summary>
		public static void PreloadPrefab_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}
		/// <summary>
		/// Preload-prefab inequality.
		/// </summary>
		public static void PreloadPrefab_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Purchaser equality stub.
		/// </summary>
		public static void Purchaser_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Purchaser bool conversion.
		/// </summary>
		public static void Purchaser_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Purchaser inequality.
		/// </summary>
		public static void Purchaser_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// PVP-data equality stub.
		/// </summary>
		public static void PVPDataManager_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// PVP-data bool conversion.
		/// </summary>
		public static void PVPDataManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// PVP-data inequality.
		/// </summary>
		public static void PVPDataManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Quest-acceptor equality stub.
		/// </summary>
		public static void QuestAcceptor_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}
		/// <summary>
		/// Quest-acceptor bool conversion.
		/// </summary>
		public static void QuestAcceptor_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}
		/// <summary>
		/// Quest-acceptor inequality.
		/// </summary>
		public static void QuestAcceptor_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Quest-data equality stub, the last group built on UnityEngine.Object operators.
		/// </summary>
		public static void QuestDataManager_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 == arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Quest-data bool conversion.
		/// </summary>
		public static void QuestDataManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			var o1 = (System.Boolean)arg0;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0);
			o2.Invoke(default(Object));
		}
		/// <summary>
		/// Quest-data inequality.
		/// </summary>
		public static void QuestDataManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var o1 = arg0 != arg1;
			var o2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(MethodInfo));
			o2.Invoke(default(Object), arg0, arg1);
			o2.Invoke(default(Object));
		}

		/// <summary>
		/// Same field pattern as the FriendData stub, here for QuestInfo.eQuestType. Both types are
		/// written with global:: so they resolve from the global namespace rather than any imported
		/// one.
		/// </summary>
		public static void QuestInfo_eQuestType()
		{
			// The global:: prefix keeps QuestInfo from binding to a same-named type in one of the
			// namespaces imported at the top.
			global::QuestInfo arg0 = default(global::QuestInfo);
			var o1 = arg0.eQuestType;
			// Assigns the default of EQuestType, so the setter is referenced along with the getter
			// read just above.
			arg0.eQuestType = default(global::EQuestType);
			// The accessor is closed over the declaring QuestInfo and the EQuestType field type,
			// in that order.
			var o2 = new InstanceFieldAccessor<global::QuestInfo, global::EQuestType>(default(FieldInfo));
			o2.GetValue(default(global::QuestInfo));
			o2.SetValue(default(global::QuestInfo), default(global::EQuestType));
		}

		/// <summary>
		/// Names an instance method with no parameters and a Boolean result. It pairs a direct call
		/// to QuestState.IsComplete with an instance invoker closed over those same two types.
		/// </summary>
		public static void QuestState_IsComplete()
		{
			global::QuestState arg0 = default(global::QuestState);
			// The return value is not kept; this line only references the method.
			arg0.IsComplete();
			// InstanceFunctionInvoker takes the declaring type and then the return type.
			// IsComplete has no parameters, so no further type arguments follow.
			var o2 = new InstanceFunctionInvoker<global::QuestState, System.Boolean>(default(MethodInfo));
			// Invoke takes only the target instance, because IsComplete has no parameters.
			o2.Invoke(default(global::QuestState));
			// Repeats the same single-argument call. Unlike the static stubs, no overload with
			// extra operands is referenced.
			o2.Invoke(default(global::QuestState));
		}
    }
}
