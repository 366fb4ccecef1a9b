/*
 * Each static method names one operator or property and uses it three ways: directly in C#,
 * through a Ludiq invoker or accessor constructed with a null argument, and through that object's
 * call methods. Most methods use the equality, inequality and bool-conversion operators that
 * UnityEngine.Object defines, so their bodies match except for the method name. Only the three
 * GUIData_Quest member methods use a GUIData type. All locals start null and every method returns
 * void, so no state passes between methods and calls need no order. Each body's effect is the set
 * of generic instantiations and member references it contains.
 */
namespace Ludiq.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Uses UnityEngine.Object's implicit bool conversion twice: once as a C# cast and once
        /// through an invoker with the same signature, one UnityEngine.Object in and bool out.
        /// </summary>
        public static void GUIData_ItemGrade_op_Implicit()
        {
            UnityEngine.Object local = null;
            // The cast calls Unity's implicit operator, which gives false for a null reference and
            // for a destroyed object. With local null, local2 is false.
            bool local2 = (bool)local;
            // The type arguments follow the operator's signature. The first is the parameter type
            // and the last is the result type, so this closes the invoker over Object-to-bool.
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The leading null fills the target position, which a static operator has no instance
            // for. local follows as the one typed argument.
            local3.Invoke(null, local);
            // A call with only the target can bind to a different Invoke overload from the line
            // above. The method therefore refers to both call forms of the closed invoker type.
            local3.Invoke(null);
        }

        /// <summary>
        /// Pairs UnityEngine.Object's != operator with an invoker closed over two Object parameters
        /// and a bool result.
        /// </summary>
        public static void GUIData_ItemGrade_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            // Unity's != counts two null references as the same missing object. They compare
            // equal, so local3 is false.
            bool local3 = local != local2;
            // This uses three type arguments, against two in the _op_Implicit methods: the left
            // operand, the right operand, then the bool result.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Both operands follow the null target in the same left-then-right order as the
            // expression above. Swapping them would not change the closed type.
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// From ItemUtility onward, each name gets Equality, Implicit and Inequality methods in
        /// that order. Every operator body works only on UnityEngine.Object values, never on a
        /// GUIData instance.
        /// </summary>
        public static void GUIData_ItemUtility_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            // Both operands are typed UnityEngine.Object, so Unity's == overload is chosen rather
            // than plain reference equality. Two nulls compare equal, so local3 is true.
            bool local3 = local == local2;
            // This is the same closed type as the inequality invoker. == and != share the
            // signature Object, Object to bool, and differ only in the operator the direct
            // expression names.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// The body matches GUIData_ItemGrade_op_Implicit exactly. The methods are separate copies,
        /// so an edit to one does not carry over to the others.
        /// </summary>
        public static void GUIData_ItemUtility_op_Implicit()
        {
            UnityEngine.Object local = null;
            // (bool)null is false here, the same value as local != null under Unity's operators.
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        /// <summary>
        /// Same shape as GUIData_ItemGrade_op_Inequality: two null UnityEngine.Object operands, the
        /// direct != and two Invoke calls.
        /// </summary>
        public static void GUIData_ItemUtility_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// Like the other equality methods, this pairs a direct == with an invoker of the same
        /// Object, Object to bool shape.
        /// </summary>
        public static void GUIData_Local_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            // With both operands null the result is true. It would also be true with one destroyed
            // object and one null, because Unity's == treats a destroyed object as null.
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// The conversion methods never compare two objects: one operand, a two-argument invoker
        /// type and one typed Invoke argument.
        /// </summary>
        public static void GUIData_Local_op_Implicit()
        {
            UnityEngine.Object local = null;
            // A cast to bool still uses the implicit operator. C# accepts an explicit cast
            // wherever an implicit conversion exists.
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        public static void GUIData_Local_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            // Unity's != is the negation of its ==. For the same two null operands it gives false
            // where the equality methods give true.
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// Nothing here is specific to Mail. The body uses only UnityEngine.Object operators and
        /// the Ludiq invoker type.
        /// </summary>
        public static void GUIData_Mail_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// This uses the same Object-to-bool invoker type as every other _op_Implicit method. Only
        /// the method name ties it to Mail.
        /// </summary>
        public static void GUIData_Mail_op_Implicit()
        {
            UnityEngine.Object local = null;
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        /// <summary>
        /// The direct != comes first, then the invoker called with both operands, then with the
        /// target alone.
        /// </summary>
        public static void GUIData_Mail_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// Equality for MapStage, built like GUIData_ItemUtility_op_Equality line for line.
        /// </summary>
        public static void GUIData_MapStage_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            // local3 is true. Making either local non-null would change this value but not the set
            // of members the body refers to.
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_MapStage_op_Implicit()
        {
            UnityEngine.Object local = null;
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            // Invoke is called again with the target alone after the typed call, so both call
            // forms appear even though local was already passed above.
            local3.Invoke(null);
        }

        public static void GUIData_MapStage_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// No member of a MessengerUser type is referenced. The operands are declared as
        /// UnityEngine.Object, so overload resolution uses Unity's operators.
        /// </summary>
        public static void GUIData_MessengerUser_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_MessengerUser_op_Implicit()
        {
            UnityEngine.Object local = null;
            // For a null operand the conversion yields false, so local2 is false, matching the
            // other conversion methods.
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        public static void GUIData_MessengerUser_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            // Two nulls again: != gives false here.
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// Monster equality repeats the shared pattern: the direct ==, an invoker closed over
        /// Object, Object and bool, then the two Invoke calls.
        /// </summary>
        public static void GUIData_Monster_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_Monster_op_Implicit()
        {
            UnityEngine.Object local = null;
            // The implicit conversion runs on a null UnityEngine.Object and yields false without
            // any dereference.
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        public static void GUIData_Monster_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// Party equality: local3 is true for the two null operands.
        /// </summary>
        public static void GUIData_Party_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_Party_op_Implicit()
        {
            UnityEngine.Object local = null;
            // The conversion result is false for the null local.
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        public static void GUIData_Party_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// PartyMember and Party each have their own three operator methods, even though their
        /// bodies are identical.
        /// </summary>
        public static void GUIData_PartyMember_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_PartyMember_op_Implicit()
        {
            UnityEngine.Object local = null;
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        public static void GUIData_PartyMember_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// PVPGrade equality, same signature and calls as the methods before it.
        /// </summary>
        public static void GUIData_PVPGrade_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_PVPGrade_op_Implicit()
        {
            UnityEngine.Object local = null;
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        /// <summary>
        /// PVPGrade inequality, giving false for two null operands.
        /// </summary>
        public static void GUIData_PVPGrade_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_PVPRanking_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// The PVPRanking conversion method passes its one null operand to the typed Invoke and
        /// then calls Invoke with the target only.
        /// </summary>
        public static void GUIData_PVPRanking_op_Implicit()
        {
            UnityEngine.Object local = null;
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        public static void GUIData_PVPRanking_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// PVPRankingReward has its own equality method, separate from the PVPRanking one above.
        /// </summary>
        public static void GUIData_PVPRankingReward_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_PVPRankingReward_op_Implicit()
        {
            UnityEngine.Object local = null;
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        public static void GUIData_PVPRankingReward_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// PVPUser equality, using the same invoker type as every other == and != method.
        /// </summary>
        public static void GUIData_PVPUser_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_PVPUser_op_Implicit()
        {
            UnityEngine.Object local = null;
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        /// <summary>
        /// PVPUser inequality with two null operands.
        /// </summary>
        public static void GUIData_PVPUser_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// Quest gets the same three operator methods as the other names, followed by three methods
        /// for GUIData_Quest members.
        /// </summary>
        public static void GUIData_Quest_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_Quest_op_Implicit()
        {
            UnityEngine.Object local = null;
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        public static void GUIData_Quest_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// Unlike the operator methods, this one works on a GUIData_Quest instance. It reads and
        /// writes questInfo directly and through an accessor closed over GUIData_Quest and
        /// QuestInfo.
        /// </summary>
        public static void GUIData_Quest_questInfo()
        {
            GUIData_Quest local = null;
            // local is null, so running this line throws a NullReferenceException. If the method
            // is ever executed, it stops here before the assignment or the accessor lines.
            QuestInfo local2 = local.questInfo;
            // The null assignment compiles only because QuestInfo is a reference or nullable type.
            // It refers to the write side of questInfo as well as the read above.
            local.questInfo = null;
            // The accessor's type arguments give the owning type first and the member type second,
            // matching the direct read and write above.
            InstancePropertyAccessor<GUIData_Quest, QuestInfo> local3 = new InstancePropertyAccessor<GUIData_Quest, QuestInfo>(null);
            local3.GetValue(null);
            // The first null is the instance and the second is the value, mirroring
            // local.questInfo = null above.
            local3.SetValue(null, null);
        }

        /// <summary>
        /// Same read, write and accessor pattern as the questInfo method, applied to questState.
        /// </summary>
        public static void GUIData_Quest_questState()
        {
            GUIData_Quest local = null;
            QuestState local2 = local.questState;
            // The null assignment again requires QuestState to be a reference or nullable type.
            local.questState = null;
            InstancePropertyAccessor<GUIData_Quest, QuestState> local3 = new InstancePropertyAccessor<GUIData_Quest, QuestState>(null);
            local3.GetValue(null);
            // SetValue pairs with the direct assignment above, so both the getter and setter paths
            // for questState are referenced.
            local3.SetValue(null, null);
        }

        /// <summary>
        /// Only the read side of questType is referenced: there is no assignment, and the accessor
        /// calls GetValue but never SetValue.
        /// </summary>
        public static void GUIData_Quest_questType()
        {
            GUIData_Quest local = null;
            EQuestType local2 = local.questType;
            InstancePropertyAccessor<GUIData_Quest, EQuestType> local3 = new InstancePropertyAccessor<GUIData_Quest, EQuestType>(null);
            // With no SetValue call, this accessor instantiation is used for reading only, unlike
            // the accessors for questInfo and questState.
            local3.GetValue(null);
        }

        /// <summary>
        /// QuestName operator methods resume the UnityEngine.Object pattern. Nothing in them
        /// touches GUIData_Quest.
        /// </summary>
        public static void GUIData_QuestName_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_QuestName_op_Implicit()
        {
            UnityEngine.Object local = null;
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        public static void GUIData_QuestName_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// QuestType here is only part of a method name. It shares no code with EQuestType, the
        /// type of the questType member read above.
        /// </summary>
        public static void GUIData_QuestType_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            // Two null operands make local3 true.
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_QuestType_op_Implicit()
        {
            UnityEngine.Object local = null;
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        public static void GUIData_QuestType_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// Raid equality follows the same pattern as the other == methods.
        /// </summary>
        public static void GUIData_Raid_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_Raid_op_Implicit()
        {
            UnityEngine.Object local = null;
            // The null local converts to false.
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        public static void GUIData_Raid_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// RankingImage equality. Its body matches the Raid method above line for line.
        /// </summary>
        public static void GUIData_RankingImage_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_RankingImage_op_Implicit()
        {
            UnityEngine.Object local = null;
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        public static void GUIData_RankingImage_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// RankUser equality, with the same invoker type and the same two Invoke calls.
        /// </summary>
        public static void GUIData_RankUser_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_RankUser_op_Implicit()
        {
            UnityEngine.Object local = null;
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        public static void GUIData_RankUser_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// ShopItem equality: local3 is true for the two null operands.
        /// </summary>
        public static void GUIData_ShopItem_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_ShopItem_op_Implicit()
        {
            UnityEngine.Object local = null;
            // The null local converts to false.
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        public static void GUIData_ShopItem_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// SocialAction gets the full Equality, Implicit and Inequality set, like the other names.
        /// </summary>
        public static void GUIData_SocialAction_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        public static void GUIData_SocialAction_op_Implicit()
        {
            UnityEngine.Object local = null;
            bool local2 = (bool)local;
            StaticFunctionInvoker<UnityEngine.Object, bool> local3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            local3.Invoke(null, local);
            local3.Invoke(null);
        }

        public static void GUIData_SocialAction_op_Inequality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            // Two nulls make != false.
            bool local3 = local != local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            local4.Invoke(null);
        }

        /// <summary>
        /// SocketSlot equality repeats the GUIData_ItemUtility_op_Equality body exactly.
        /// </summary>
        public static void GUIData_SocketSlot_op_Equality()
        {
            UnityEngine.Object local = null;
            UnityEngine.Object local2 = null;
            bool local3 = local == local2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> local4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            local4.Invoke(null, local, local2);
            // The target-only Invoke ends the method. As in every method here, the return value is
            // discarded.
            local4.Invoke(null);
        }
    }
}
