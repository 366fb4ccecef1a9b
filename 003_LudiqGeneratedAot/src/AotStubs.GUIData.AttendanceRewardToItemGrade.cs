/*
 * Declares one part of the partial AotStubs class: parameterless static methods, each named after
 * a GUIData type and one of its members, whose bodies only touch that member. Each operator stub
 * builds default (null) UnityEngine.Object locals, applies ==, != or the bool conversion, and
 * discards the result. It then builds a StaticFunctionInvoker with matching generic arguments and
 * calls both of its Invoke forms. Property stubs read the property once and build an
 * InstancePropertyAccessor over the owning type and the property type. No method returns a value,
 * shares state with another or depends on call order; each body's effect is that the member and
 * the generic instantiation are referenced in compiled code.
 */
namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Equality stub for the attendance-reward GUI data. As in every operator stub here, the
		/// operator reached is UnityEngine.Object's, because both locals are typed as
		/// UnityEngine.Object rather than as the GUIData type named in the method.
		/// </summary>
		public static void GUIData_AttendanceReward_op_Equality()
		{
			// default for the reference type UnityEngine.Object is null, so both operands start
			// out null and no object is created.
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			// With both operands null, UnityEngine.Object's == yields true. Unlike plain reference
			// equality, it also reports a destroyed object as equal to null. The discard keeps the
			// call in compiled code without using the result.
			var _ = x==y;
			// Generic arguments mirror the operator: two UnityEngine.Object parameters and a
			// System.Boolean result. The constructor argument is default rather than a looked-up
			// member.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			// Typed call form: a leading null, then the two operands, lining up with the three
			// generic arguments.
			invoker.Invoke(null, x, y);
			// The cast to object makes overload resolution choose the form that takes a single
			// object argument instead of the typed one, so both Invoke paths are referenced.
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Bool-conversion stub: exercises UnityEngine.Object's implicit conversion to
		/// System.Boolean with a one-input invoker.
		/// </summary>
		public static void GUIData_AttendanceReward_op_Implicit()
		{
			UnityEngine.Object x = default;
			// The cast invokes the implicit operator; for the null default it yields false, and
			// for a live object it yields true.
			var _ = (System.Boolean)x;
			// Only two generic arguments here: the single UnityEngine.Object input and the
			// System.Boolean result.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Inequality counterpart of the equality stub, with the same locals and the same
		/// three-argument invoker shape.
		/// </summary>
		public static void GUIData_AttendanceReward_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			// Both operands are null, so != gives false, the negation of the equality stub's true.
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Property stub: reads State and builds an accessor typed by the owning
		/// GUIData_AttendanceReward and the property type AttendanceRewardState.State.
		/// </summary>
		public static void GUIData_AttendanceReward_State()
		{
			GUIData_AttendanceReward x = default;
			// Direct read so the getter is referenced, with the value discarded. The accessor on
			// the next line is constructed from default, and GetValue is passed null rather than
			// x.
			var _ = x.State;
			(new InstancePropertyAccessor<GUIData_AttendanceReward, AttendanceRewardState.State>(default)).GetValue(null);
		}

		/// <summary>
		/// Buff data gets the same three operator stubs as attendance reward, with identical
		/// bodies; only the method name differs.
		/// </summary>
		public static void GUIData_BuffData_op_Equality()
		{
			// Null default again; no GUIData_BuffData instance is created in any of its stubs.
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Conversion stub for buff data, in the same shape as the attendance-reward conversion
		/// stub.
		/// </summary>
		public static void GUIData_BuffData_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Inequality stub for buff data; two null operands give false.
		/// </summary>
		public static void GUIData_BuffData_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Card operator stubs repeat the pattern; every generic argument is still
		/// UnityEngine.Object or System.Boolean, never the card type itself.
		/// </summary>
		public static void GUIData_Card_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Card bool conversion; (bool) on a null UnityEngine.Object gives false.
		/// </summary>
		public static void GUIData_Card_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Card inequality, mirroring the card equality stub with != in place of ==.
		/// </summary>
		public static void GUIData_Card_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Champion monster progress operator stubs follow the order used for most types here:
		/// equality first, then conversion, then inequality.
		/// </summary>
		public static void GUIData_ChampionMonsterProgress_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Conversion stub with the one-input invoker shape: UnityEngine.Object in, System.Boolean
		/// out.
		/// </summary>
		public static void GUIData_ChampionMonsterProgress_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Inequality stub; the typed Invoke call again passes a leading null before the two
		/// operands.
		/// </summary>
		public static void GUIData_ChampionMonsterProgress_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Character operator stubs, in the same three-method pattern.
		/// </summary>
		public static void GUIData_Character_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Character bool conversion; the result is discarded like every other stub result.
		/// </summary>
		public static void GUIData_Character_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Character inequality, built with the three-argument invoker.
		/// </summary>
		public static void GUIData_Character_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Character attribute operator stubs; the bodies match the character stubs line for line.
		/// </summary>
		public static void GUIData_CharacterAttribute_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Conversion stub for character attribute.
		/// </summary>
		public static void GUIData_CharacterAttribute_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Inequality stub for character attribute.
		/// </summary>
		public static void GUIData_CharacterAttribute_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Chat operator stubs, in the same pattern.
		/// </summary>
		public static void GUIData_Chat_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Chat bool conversion; a null default gives false.
		/// </summary>
		public static void GUIData_Chat_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Chat inequality.
		/// </summary>
		public static void GUIData_Chat_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Damage popup operator stubs.
		/// </summary>
		public static void GUIData_DamagePopup_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Damage popup conversion, with the one-input invoker shape.
		/// </summary>
		public static void GUIData_DamagePopup_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Damage popup inequality.
		/// </summary>
		public static void GUIData_DamagePopup_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Dungeon operator stubs; the equality body matches the attendance-reward equality body.
		/// </summary>
		public static void GUIData_Dungeon_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Dungeon bool conversion.
		/// </summary>
		public static void GUIData_Dungeon_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Dungeon inequality.
		/// </summary>
		public static void GUIData_Dungeon_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Emoticon operator stubs.
		/// </summary>
		public static void GUIData_Emoticon_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Emoticon conversion stub.
		/// </summary>
		public static void GUIData_Emoticon_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Emoticon inequality stub.
		/// </summary>
		public static void GUIData_Emoticon_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Equipment operator stubs.
		/// </summary>
		public static void GUIData_Equipment_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Equipment conversion stub; (bool) on the null default gives false.
		/// </summary>
		public static void GUIData_Equipment_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Equipment inequality stub.
		/// </summary>
		public static void GUIData_Equipment_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Event reward element operator stubs.
		/// </summary>
		public static void GUIData_EventRewardElement_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Conversion stub for event reward element.
		/// </summary>
		public static void GUIData_EventRewardElement_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Inequality stub for event reward element.
		/// </summary>
		public static void GUIData_EventRewardElement_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Second property stub in this part, after State: reads FriendData, whose type is
		/// Packet.FriendData, and builds the matching InstancePropertyAccessor. For this type it
		/// comes before the operator stubs.
		/// </summary>
		public static void GUIData_Friend_FriendData()
		{
			GUIData_Friend x = default;
			// Read and discard so the getter is referenced; the accessor's GetValue below receives
			// null rather than x.
			var _ = x.FriendData;
			(new InstancePropertyAccessor<GUIData_Friend, Packet.FriendData>(default)).GetValue(null);
		}
		/// <summary>
		/// Friend equality, in the same shape as the other equality stubs.
		/// </summary>
		public static void GUIData_Friend_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Friend bool conversion.
		/// </summary>
		public static void GUIData_Friend_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Friend inequality.
		/// </summary>
		public static void GUIData_Friend_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Guild operator stubs.
		/// </summary>
		public static void GUIData_Guild_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Guild conversion stub.
		/// </summary>
		public static void GUIData_Guild_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Guild inequality stub.
		/// </summary>
		public static void GUIData_Guild_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Guild donation operator stubs.
		/// </summary>
		public static void GUIData_GuildDonation_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Guild donation conversion.
		/// </summary>
		public static void GUIData_GuildDonation_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Guild donation inequality.
		/// </summary>
		public static void GUIData_GuildDonation_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Operator stubs for the combined guild donation and level-up data, following the same
		/// three-method pattern.
		/// </summary>
		public static void GUIData_GuildDonationAndLevelUp_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Conversion stub; a null default gives false.
		/// </summary>
		public static void GUIData_GuildDonationAndLevelUp_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Inequality stub; two null operands give false.
		/// </summary>
		public static void GUIData_GuildDonationAndLevelUp_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Guild mark operator stubs.
		/// </summary>
		public static void GUIData_GuildMark_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Guild mark conversion.
		/// </summary>
		public static void GUIData_GuildMark_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Guild mark inequality.
		/// </summary>
		public static void GUIData_GuildMark_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Guild member operator stubs.
		/// </summary>
		public static void GUIData_GuildMember_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Guild member conversion.
		/// </summary>
		public static void GUIData_GuildMember_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Guild member inequality.
		/// </summary>
		public static void GUIData_GuildMember_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Guild message box operator stubs.
		/// </summary>
		public static void GUIData_GuildMessageBox_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Guild message box conversion.
		/// </summary>
		public static void GUIData_GuildMessageBox_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Guild message box inequality.
		/// </summary>
		public static void GUIData_GuildMessageBox_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Instance dungeon operator stubs, separate from the dungeon stubs above but with
		/// identical bodies.
		/// </summary>
		public static void GUIData_InstanceDungeon_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Instance dungeon conversion.
		/// </summary>
		public static void GUIData_InstanceDungeon_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Instance dungeon inequality.
		/// </summary>
		public static void GUIData_InstanceDungeon_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Item operator stubs.
		/// </summary>
		public static void GUIData_Item_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Item bool conversion.
		/// </summary>
		public static void GUIData_Item_op_Implicit()
		{
			UnityEngine.Object x = default;
			var _ = (System.Boolean)x;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x);
			invoker.Invoke((object)null);
		}
		/// <summary>
		/// Item inequality.
		/// </summary>
		public static void GUIData_Item_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var _ = x!=y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			invoker.Invoke((object)null);
		}

		/// <summary>
		/// Item grade equality stub, the last method in this part of the class; its body matches
		/// every other equality stub.
		/// </summary>
		public static void GUIData_ItemGrade_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			// Two null operands, so UnityEngine.Object's == gives true, and the result is
			// discarded.
			var _ = x==y;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
			invoker.Invoke(null, x, y);
			// Object-argument Invoke form, as in every operator stub, so both overloads are
			// referenced for this instantiation as well.
			invoker.Invoke((object)null);
		}
	}
}
