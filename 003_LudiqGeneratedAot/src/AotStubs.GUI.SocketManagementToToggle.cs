/*
 * Provides stub methods for UnityEngine.Object's equality, inequality and implicit bool operators,
 * each written out again under a method name that pairs a GUI type with one operator. Every body
 * declares null Object locals and applies the operator once directly. It then builds a closed
 * StaticFunctionInvoker type and calls its Invoke overload both with and without operands. No
 * state is shared and no call order is required, since each method stands alone. Because the
 * locals are typed as Object, the GUI type in a method's name never reaches the body, so all stubs
 * for one operator contain the same code.
 */
namespace Ludiq.Generated.Aot
{
	using System;
	using System.Linq.Expressions;
	using Ludiq;
	using Ludiq.Bolt;
	using UnityEngine;
	using UnityEngine.Events;
	using UnityEngine.EventSystems;
	using UnityEngine.Timeline;
	using UnityEngine.SceneManagement;
	using UnityEngine.AI;
	using UnityEngine.Scripting;
	using UnityEngine.Audio;
	using UnityEngine.Tilemaps;
	using UnityEngine.UI;
	using UnityEngine.U2D;
	using TMPro;
	using ProCore.NormalEditor;
	using Doozy.Engine.UI.Input;
	using Doozy.Engine.UI.Settings;
	using Doozy.Engine.UI.Animation;
	using Doozy.Engine.Progress;
	using Doozy.Engine.Soundy;
	using Doozy.Engine.UI;
	using ArabicSupport;
	using Doozy.Engine.UI.Audio;
	using DarkTonic.MasterAudio;
	using AssetBundles;
	using Coffee.UIEffects;
	using FluffyUnderware.Curvy.Controllers;
	using FluffyUnderware.Curvy;
	using CartoonFX;
	using Com.LuisPedroFonseca.ProCamera2D;
	using CodeStage.AntiCheat.Detectors;
	using BitStrap;
	using VoxelBusters.CoreKit.NativePlugins;
	using VoxelBusters.DebugPlus;
	using VoxelBusters.EssentialKit;
	using VoxelBusters.NativePlugins;
	using VoxelBusters.AssetStoreProductUtility;
	using VoxelBusters.ImageKit;
	using VoxelBusters.NativePlugins.Demo;
	using VoxelBusters.NativePlugins.Internal;
	using VoxelBusters.NativePlugins.NativeGallery_Internal;
	using VoxelBusters.DebugPLUS.InRoad;
	using VoxelBusters.EssentialKit.DevelopPackage;
	using VoxelBusters.Utility;
	using GameAnalyticsSDK;
	using GameAnalyticsSDK.State;
	using GameAnalyticsSDK.Setup;
	using GameAnalyticsSDK.Events;
	using DoozyUI;
	using Sirenix.OdinInspector;
	using Sirenix.OdinInspector.Editor;
	using Sirenix.OdinInspector.Editor.Validation;
	using Doozy.Engine.Nody;
	using LeTai.TrueShadow;
	using GUIManagement;
	using Thinksquirrel.CShatterEngine.GameComponents;
	
	using L = UnityEngine.Logger;
	using Object = UnityEngine.Object;
	#pragma warning disable CS0219
	#pragma warning disable CS0618
	#pragma warning disable CS0649
	#pragma warning disable CS0693

	public partial class AotStubs
	{
		/// <summary>
		/// Writing the operator and the closed generic invoker type into ordinary code makes both
		/// visible to an ahead-of-time build, which cannot rely on generic instantiations that are
		/// only reached through reflection. Each step's result is discarded.
		/// </summary>
		public static void GUI_Socket_Management_op_Equality()
		{
			// Both operands are null, so Unity's overloaded equality returns true for the
			// comparison below; the value matters only as a use of the operator.
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			// The type arguments list the two Object operands and then the bool result, matching
			// the operator used just above.
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			// This call passes null first and then both operands; the next call passes null alone,
			// so the invoker's call shapes with operands and without them are both referenced.
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// For the conversion, the invoker has one operand type followed by the bool result.
		/// </summary>
		public static void GUI_Socket_Management_op_Implicit()
		{
			Object a0 = null;
			// Object's implicit conversion applied to a null reference yields false, so r is false
			// here.
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			// The pairing matches the equality stub, except that the full call carries a single
			// operand.
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		/// <summary>
		/// This mirrors the equality stub with !=; with both operands null, Unity's inequality
		/// gives false, the negation of the true that == gives.
		/// </summary>
		public static void GUI_Socket_Management_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// From here on, every type gets the same three stubs in the order equality, implicit bool,
		/// inequality. Each copy is written out in full, so changing the pattern means editing
		/// every copy.
		/// </summary>
		public static void GUI_SocketFrame_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_SocketFrame_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_SocketFrame_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// If one operand were a live Object and the other null, this operator would give false;
		/// only null compared with null gives true, which is the case here.
		/// </summary>
		public static void GUI_SocketList_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_SocketList_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_SocketList_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// Under Unity's rules, a destroyed Object that is still referenced also compares equal to
		/// null, but these stubs only ever pass null.
		/// </summary>
		public static void GUI_SortingElement_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_SortingElement_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_SortingElement_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// Since != is the negation of == for Object, the r in an inequality stub is the opposite
		/// of the r in the matching equality stub.
		/// </summary>
		public static void GUI_SortingGroup_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_SortingGroup_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_SortingGroup_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// m0 is created fresh on each call and goes out of scope on return, and the method returns
		/// void, so a caller gets nothing back and nothing persists.
		/// </summary>
		public static void GUI_SpriteToImage_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_SpriteToImage_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_SpriteToImage_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// The method name is the only place this type appears; the body would compile the same if
		/// the type did not exist.
		/// </summary>
		public static void GUI_StageElement_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_StageElement_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_StageElement_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// The number of operands passed to Invoke matches the operand type arguments: two for a
		/// comparison, one for the conversion.
		/// </summary>
		public static void GUI_StageInfo_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_StageInfo_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_StageInfo_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// The results of the Invoke calls are not stored, unlike the direct operator result that
		/// goes into r.
		/// </summary>
		public static void GUI_StageList_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_StageList_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_StageList_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// The statements run top to bottom with no branching, and the direct use of the operator
		/// comes before the invoker is built.
		/// </summary>
		public static void GUI_StateChecker_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_StateChecker_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_StateChecker_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// These are static members of a partial class, so no AotStubs instance is needed and the
		/// class can span several files.
		/// </summary>
		public static void GUI_Statistics_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_Statistics_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_Statistics_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// With two null operands, this inequality is false, just as it is in every other
		/// inequality stub in the file.
		/// </summary>
		public static void GUI_StatisticsElement_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_StatisticsElement_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_StatisticsElement_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// The cast (bool)a0 applies the same implicit conversion that a plain "if (obj)" test on
		/// an Object uses.
		/// </summary>
		public static void GUI_Story_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_Story_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_Story_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// StaticFunctionInvoker&lt;Object, bool&gt; is the same closed type in every conversion
		/// stub, so these repeated references all name a single instantiation.
		/// </summary>
		public static void GUI_StrikerTime_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_StrikerTime_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_StrikerTime_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// The equality and inequality stubs share the closed type StaticFunctionInvoker&lt;Object,
		/// Object, bool&gt;.
		/// </summary>
		public static void GUI_Tab_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_Tab_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_Tab_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_TermsOfService_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_TermsOfService_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_TermsOfService_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// Object here is the alias for UnityEngine.Object rather than System.Object; with
		/// System.Object, == would be plain reference equality and the (bool) cast would not
		/// compile.
		/// </summary>
		public static void GUI_TimeInstanceDungeon_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_TimeInstanceDungeon_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_TimeInstanceDungeon_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_Timer_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_Timer_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_Timer_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// TimeRank and TimeRank_Ranking each get their own stub set, even though the bodies are
		/// identical.
		/// </summary>
		public static void GUI_TimeRank_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_TimeRank_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_TimeRank_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_TimeRank_Ranking_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_TimeRank_Ranking_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_TimeRank_Ranking_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_TimeRankResult_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_TimeRankResult_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_TimeRankResult_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		/// <summary>
		/// The file ends with this type, whose three stubs keep the same layout as every group
		/// above.
		/// </summary>
		public static void GUI_Toggle_op_Equality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 == a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}

		public static void GUI_Toggle_op_Implicit()
		{
			Object a0 = null;
			var r = (bool)a0;
			var m0 = new StaticFunctionInvoker<Object, bool>(null);
			m0.Invoke(null, a0);
			m0.Invoke(null);
		}

		public static void GUI_Toggle_op_Inequality()
		{
			Object a0 = null;
			Object a1 = null;
			var r = a0 != a1;
			var m0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			m0.Invoke(null, a0, a1);
			m0.Invoke(null);
		}
	}
}
