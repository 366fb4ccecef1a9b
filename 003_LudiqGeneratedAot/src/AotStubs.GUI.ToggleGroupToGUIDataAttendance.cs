/*
 * Declares one static method per operator, method or property of a set of game GUI and GUI-data
 * types, each without parameters and returning nothing. Each body first writes the member use as
 * plain C# over local variables set to null, then builds the matching Ludiq invoker or accessor
 * with a null argument and calls it. No results are returned and no fields are touched, so the
 * methods share no state and need no call order. What they contribute is the set of members and
 * closed generic types they name in compiled code. Most types get the same three stubs for the
 * operators of UnityEngine.Object; a few also get a stub for one of their own members.
 */
using Ludiq;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// The two operands are typed UnityEngine.Object, so == binds to Unity's overloaded
		/// equality operator and not to reference comparison. The bridge's generic arguments list
		/// both operand types and then the result type bool, matching that operator's signature.
		/// Invoke is called twice: once with a null target plus both operands, and once with only
		/// the target. That names both Invoke overloads for this closed generic type.
		/// </summary>
		public static void GUI_ToggleGroup_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// The explicit (bool) cast compiles through UnityEngine.Object's implicit conversion to
		/// bool, the member the _op_Implicit suffix refers to. Because it takes a single operand,
		/// the invoker closes over one input type and bool, so it has one generic argument fewer
		/// than the equality stub above it.
		/// </summary>
		public static void GUI_ToggleGroup_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		/// <summary>
		/// Mirrors the equality stub with != bound to UnityEngine.Object's inequality operator. The
		/// invoker type is identical, StaticFunctionInvoker&lt;UnityEngine.Object,
		/// UnityEngine.Object, bool&gt;. The operator differs only in the C# expression, not in the
		/// generic instantiation.
		/// </summary>
		public static void GUI_ToggleGroup_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// The GUI_ToggleOption prefix only names the stub. The operands are still declared as
		/// UnityEngine.Object rather than as that type, so the operator referenced is the same one
		/// the ToggleGroup stubs use.
		/// </summary>
		public static void GUI_ToggleOption_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_ToggleOption_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_ToggleOption_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// Each type's stubs sit together in the order Equality, Implicit, Inequality. A type added
		/// here should follow the same three-method shape, changing only the prefix of the method
		/// names.
		/// </summary>
		public static void GUI_TooltipView_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_TooltipView_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_TooltipView_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// The __result local exists because C# does not accept a bare comparison such as a == b as
		/// a statement. Assigning the value turns the operator use into a valid declaration
		/// statement.
		/// </summary>
		public static void GUI_TouchPass_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_TouchPass_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_TouchPass_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// The second Invoke call passes only the target and no operands. It names the overload
		/// that takes just a target, next to the one that takes the two typed operands.
		/// </summary>
		public static void GUI_TowerCombo_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_TowerCombo_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_TowerCombo_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// Nothing in the Town stubs depends on any other method in this class. Any single stub can
		/// be removed or reordered without affecting the rest.
		/// </summary>
		public static void GUI_Town_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_Town_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_Town_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// Names with several underscore-joined parts, such as the UpgradeNotify variants that
		/// follow, use the same three signatures unchanged. Only the method name carries the type
		/// name.
		/// </summary>
		public static void GUI_UpgradeNotify_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_UpgradeNotify_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_UpgradeNotify_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_UpgradeNotify_Item_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_UpgradeNotify_Item_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_UpgradeNotify_Item_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_UpgradeNotify_Making_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_UpgradeNotify_Making_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_UpgradeNotify_Making_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_UpgradeNotify_Manufacture_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_UpgradeNotify_Manufacture_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_UpgradeNotify_Manufacture_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_UpgradeNotify_SlotNames_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_UpgradeNotify_SlotNames_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_UpgradeNotify_SlotNames_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// Even for a name ending in SelectionItemType, the operands stay typed as
		/// UnityEngine.Object, so the stub refers to Unity's operator. It refers to no member
		/// declared by a type of that name.
		/// </summary>
		public static void GUI_UpgradeResult_SelectionItemType_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_UpgradeResult_SelectionItemType_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_UpgradeResult_SelectionItemType_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// Equality stubs bind == between two UnityEngine.Object values, so their invoker types
		/// match their expressions exactly. Changing the operand types in the expression without
		/// changing the generic arguments would leave the two out of step.
		/// </summary>
		public static void GUI_UserTypeChecker_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_UserTypeChecker_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_UserTypeChecker_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// The WebView operator triple is followed by a stub for one of its own instance methods.
		/// Extra members of a type are placed after that type's three operator stubs.
		/// </summary>
		public static void GUI_WebView_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_WebView_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_WebView_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// The target is declared as global::GUI_WebView. The global:: prefix resolves the type
		/// from the global namespace rather than from Ludiq.Generated.Aot. The call binds to the
		/// instance method OpenWebViewWIndow(string). The bridge is an action invoker because that
		/// call's value is not used. Its generic arguments are the declaring type first and the
		/// string parameter type second, with no result type. As in the static stubs, Invoke is
		/// called with the target and argument and then with the target alone.
		/// </summary>
		public static void GUI_WebView_OpenWebViewWIndow() { global::GUI_WebView __target = null; System.String __arg0 = null; __target.OpenWebViewWIndow(__arg0); var bridge = new InstanceActionInvoker<global::GUI_WebView, System.String>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		/// <summary>
		/// From here the operator stubs continue in the same fixed three-method pattern. The only
		/// change is the type name in the method name.
		/// </summary>
		public static void GUI_WeeklyDungeonSchedule_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_WeeklyDungeonSchedule_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_WeeklyDungeonSchedule_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// The equality stub's expression and its bridge type must agree on operand and result
		/// types. Both name UnityEngine.Object twice and then bool.
		/// </summary>
		public static void GUI_Whisper_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_Whisper_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_Whisper_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// Implicit-conversion stubs such as the one after this take a single UnityEngine.Object.
		/// Their bridge accordingly closes over that one type plus bool.
		/// </summary>
		public static void GUI_WhisperUserList_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_WhisperUserList_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_WhisperUserList_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// The WorldMap triple is the last stub set with the GUI_ prefix. The stubs after it switch
		/// to GUIData_ names but keep identical operator signatures.
		/// </summary>
		public static void GUI_WorldMap_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUI_WorldMap_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUI_WorldMap_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// GUIData_ types are handled exactly like GUI_ types for the operators. Unity's equality
		/// operator on UnityEngine.Object operands is named with the same StaticFunctionInvoker
		/// instantiation.
		/// </summary>
		public static void GUIData_Asset_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUIData_Asset_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUIData_Asset_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// GUIData_Attendance gets its operator triple first and then a property stub. This follows
		/// the same placement used for the WebView method stub.
		/// </summary>
		public static void GUIData_Attendance_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUIData_Attendance_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUIData_Attendance_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// Reading TodayRewardState on a GUIData_Attendance target binds to that property's getter.
		/// Its type is global::AttendanceRewardState.State, written with the global:: prefix so it
		/// resolves outside this namespace. InstancePropertyAccessor takes the owning type first
		/// and the property type second. Only GetValue is called, so only the read path of the
		/// accessor is named; no setter is referenced here.
		/// </summary>
		public static void GUIData_Attendance_TodayRewardState() { global::GUIData_Attendance __target = null; global::AttendanceRewardState.State __result = __target.TodayRewardState; var bridge = new InstancePropertyAccessor<global::GUIData_Attendance, global::AttendanceRewardState.State>(null); bridge.GetValue(null); }
		/// <summary>
		/// AttendancePeriodReward gets only the three operator stubs. No member of its own is named
		/// here.
		/// </summary>
		public static void GUIData_AttendancePeriodReward_op_Equality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 == __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		public static void GUIData_AttendancePeriodReward_op_Implicit() { UnityEngine.Object __arg0 = null; bool __result = (bool) __arg0; var bridge = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0); bridge.Invoke(null); }
		public static void GUIData_AttendancePeriodReward_op_Inequality() { UnityEngine.Object __arg0 = null; UnityEngine.Object __arg1 = null; bool __result = (__arg0 != __arg1); var bridge = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); bridge.Invoke(null, __arg0, __arg1); bridge.Invoke(null); }
		/// <summary>
		/// Same shape as the TodayRewardState stub: the property IsToday is read on a
		/// GUIData_AttendanceReward target and the accessor closes over that type and
		/// System.Boolean. GetValue is the only accessor call, so nothing here refers to writing
		/// the property.
		/// </summary>
		public static void GUIData_AttendanceReward_IsToday() { global::GUIData_AttendanceReward __target = null; System.Boolean __result = __target.IsToday; var bridge = new InstancePropertyAccessor<global::GUIData_AttendanceReward, System.Boolean>(null); bridge.GetValue(null); }
	}
}
