#if UNITY_EDITOR || UNITY_IPHONE || UNITY_ANDROID || UNITY_STANDALONE || UNITY_PS4 || UNITY_WSA || UNITY_WSA_10_0

using UnityEngine;
using System;
using System.Linq.Expressions;
using Ludiq;
using UnityObject = UnityEngine.Object;


namespace Ludiq.Generated.Aot
{
	/// <summary>Pre-generated method stubs to ensure the compliation of required AOT code.</summary>
	public partial class AotStubs
	{ 
		public static void GUI_Layout_Rebuilder_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_Layout_Rebuilder_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_Layout_Rebuilder_op_Inequality.Invoke(null, left, right);
			GUI_Layout_Rebuilder_op_Inequality.Invoke(null);
		}
		
		public static void GUI_LetterBoxRegion_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_LetterBoxRegion_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_LetterBoxRegion_op_Equality.Invoke(null, left, right);
			GUI_LetterBoxRegion_op_Equality.Invoke(null);
		}
		
		public static void GUI_LetterBoxRegion_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_LetterBoxRegion_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_LetterBoxRegion_op_Implicit.Invoke(null, exists);
			GUI_LetterBoxRegion_op_Implicit.Invoke(null);
		}
		
		public static void GUI_LetterBoxRegion_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_LetterBoxRegion_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_LetterBoxRegion_op_Inequality.Invoke(null, left, right);
			GUI_LetterBoxRegion_op_Inequality.Invoke(null);
		}
		
		public static void GUI_LevelUp_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_LevelUp_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_LevelUp_op_Equality.Invoke(null, left, right);
			GUI_LevelUp_op_Equality.Invoke(null);
		}
		
		public static void GUI_LevelUp_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_LevelUp_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_LevelUp_op_Implicit.Invoke(null, exists);
			GUI_LevelUp_op_Implicit.Invoke(null);
		}
		
		public static void GUI_LevelUp_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_LevelUp_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_LevelUp_op_Inequality.Invoke(null, left, right);
			GUI_LevelUp_op_Inequality.Invoke(null);
		}
		
		public static void GUI_Loading_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_Loading_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_Loading_op_Equality.Invoke(null, left, right);
			GUI_Loading_op_Equality.Invoke(null);
		}
		
		public static void GUI_Loading_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_Loading_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_Loading_op_Implicit.Invoke(null, exists);
			GUI_Loading_op_Implicit.Invoke(null);
		}
		
		public static void GUI_Loading_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_Loading_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_Loading_op_Inequality.Invoke(null, left, right);
			GUI_Loading_op_Inequality.Invoke(null);
		}
		
		public static void GUI_LocalMapInfo_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_LocalMapInfo_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_LocalMapInfo_op_Equality.Invoke(null, left, right);
			GUI_LocalMapInfo_op_Equality.Invoke(null);
		}
		
		public static void GUI_LocalMapInfo_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_LocalMapInfo_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_LocalMapInfo_op_Implicit.Invoke(null, exists);
			GUI_LocalMapInfo_op_Implicit.Invoke(null);
		}
		
		public static void GUI_LocalMapInfo_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_LocalMapInfo_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_LocalMapInfo_op_Inequality.Invoke(null, left, right);
			GUI_LocalMapInfo_op_Inequality.Invoke(null);
		}

        public static void GUI_Location_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_Location_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_Location_op_Equality.Invoke(null, left, right);
			GUI_Location_op_Equality.Invoke(null);
		}
		
		public static void GUI_Location_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_Location_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_Location_op_Implicit.Invoke(null, exists);
			GUI_Location_op_Implicit.Invoke(null);
		}
		
		public static void GUI_Location_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_Location_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_Location_op_Inequality.Invoke(null, left, right);
			GUI_Location_op_Inequality.Invoke(null);
        }
        
		public static void GUI_LoginBlockNotify_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_LoginBlockNotify_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_LoginBlockNotify_op_Equality.Invoke(null, left, right);
			GUI_LoginBlockNotify_op_Equality.Invoke(null);
		}
        
		public static void GUI_LoginBlockNotify_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_LoginBlockNotify_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_LoginBlockNotify_op_Implicit.Invoke(null, exists);
			GUI_LoginBlockNotify_op_Implicit.Invoke(null);
		}
        
		public static void GUI_LoginBlockNotify_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_LoginBlockNotify_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_LoginBlockNotify_op_Inequality.Invoke(null, left, right);
			GUI_LoginBlockNotify_op_Inequality.Invoke(null);
        }
        
		public static void GUI_LogList_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_LogList_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_LogList_op_Equality.Invoke(null, left, right);
			GUI_LogList_op_Equality.Invoke(null);
		}
		
		public static void GUI_LogList_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_LogList_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_LogList_op_Implicit.Invoke(null, exists);
			GUI_LogList_op_Implicit.Invoke(null);
		}
		
		public static void GUI_LogList_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_LogList_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_LogList_op_Inequality.Invoke(null, left, right);
			GUI_LogList_op_Inequality.Invoke(null);
		}
		
		public static void GUI_Logo_IsLoadingDone()
		{
			GUI_Logo target = default(GUI_Logo);
			Boolean isLoadingDone = target.IsLoadingDone;
			target.IsLoadingDone = default(Boolean);
			var IsLoadingDone = new InstanceFieldAccessor<GUI_Logo, Boolean>(null);
			IsLoadingDone.GetValue(null);
			IsLoadingDone.SetValue(null, default(Boolean));
		}
        
		public static void GUI_Logo_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_Logo_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_Logo_op_Equality.Invoke(null, left, right);
			GUI_Logo_op_Equality.Invoke(null);
		}
        
		public static void GUI_Logo_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_Logo_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_Logo_op_Implicit.Invoke(null, exists);
			GUI_Logo_op_Implicit.Invoke(null);
		}
        
		public static void GUI_Logo_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_Logo_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_Logo_op_Inequality.Invoke(null, left, right);
			GUI_Logo_op_Inequality.Invoke(null);
		}
		
		public static void GUI_MailList_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_MailList_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_MailList_op_Equality.Invoke(null, left, right);
			GUI_MailList_op_Equality.Invoke(null);
		}
		
		public static void GUI_MailList_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_MailList_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_MailList_op_Implicit.Invoke(null, exists);
			GUI_MailList_op_Implicit.Invoke(null);
		}
		
		public static void GUI_MailList_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_MailList_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_MailList_op_Inequality.Invoke(null, left, right);
			GUI_MailList_op_Inequality.Invoke(null);
		}
		
		public static void GUI_Main_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_Main_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_Main_op_Equality.Invoke(null, left, right);
			GUI_Main_op_Equality.Invoke(null);
		}
		
		public static void GUI_Main_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_Main_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_Main_op_Implicit.Invoke(null, exists);
			GUI_Main_op_Implicit.Invoke(null);
		}
		
		public static void GUI_Main_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_Main_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_Main_op_Inequality.Invoke(null, left, right);
			GUI_Main_op_Inequality.Invoke(null);
		}
		
		public static void GUI_Making_QuestMark_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_Making_QuestMark_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_Making_QuestMark_op_Equality.Invoke(null, left, right);
			GUI_Making_QuestMark_op_Equality.Invoke(null);
		}
		
		public static void GUI_Making_QuestMark_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_Making_QuestMark_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_Making_QuestMark_op_Implicit.Invoke(null, exists);
			GUI_Making_QuestMark_op_Implicit.Invoke(null);
		}
		
		public static void GUI_Making_QuestMark_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_Making_QuestMark_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_Making_QuestMark_op_Inequality.Invoke(null, left, right);
			GUI_Making_QuestMark_op_Inequality.Invoke(null);
		}
		
		public static void GUI_Manufacture_Selector_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_Manufacture_Selector_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_Manufacture_Selector_op_Equality.Invoke(null, left, right);
			GUI_Manufacture_Selector_op_Equality.Invoke(null);
		}
		
		public static void GUI_Manufacture_Selector_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_Manufacture_Selector_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_Manufacture_Selector_op_Implicit.Invoke(null, exists);
			GUI_Manufacture_Selector_op_Implicit.Invoke(null);
		}
		
		public static void GUI_Manufacture_Selector_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_Manufacture_Selector_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_Manufacture_Selector_op_Inequality.Invoke(null, left, right);
			GUI_Manufacture_Selector_op_Inequality.Invoke(null);
		}
		
		public static void GUI_ManufactureComplete_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_ManufactureComplete_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_ManufactureComplete_op_Equality.Invoke(null, left, right);
			GUI_ManufactureComplete_op_Equality.Invoke(null);
		}
		
		public static void GUI_ManufactureComplete_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_ManufactureComplete_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_ManufactureComplete_op_Implicit.Invoke(null, exists);
			GUI_ManufactureComplete_op_Implicit.Invoke(null);
		}
		
		public static void GUI_ManufactureComplete_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_ManufactureComplete_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_ManufactureComplete_op_Inequality.Invoke(null, left, right);
			GUI_ManufactureComplete_op_Inequality.Invoke(null);
		}
		
		public static void GUI_ManufactureFilter_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_ManufactureFilter_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_ManufactureFilter_op_Equality.Invoke(null, left, right);
			GUI_ManufactureFilter_op_Equality.Invoke(null);
		}
		
		public static void GUI_ManufactureFilter_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_ManufactureFilter_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_ManufactureFilter_op_Implicit.Invoke(null, exists);
			GUI_ManufactureFilter_op_Implicit.Invoke(null);
		}
		
		public static void GUI_ManufactureFilter_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_ManufactureFilter_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_ManufactureFilter_op_Inequality.Invoke(null, left, right);
			GUI_ManufactureFilter_op_Inequality.Invoke(null);
		}
		
		public static void GUI_ManufactureNotify_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_ManufactureNotify_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_ManufactureNotify_op_Equality.Invoke(null, left, right);
			GUI_ManufactureNotify_op_Equality.Invoke(null);
		}
		
		public static void GUI_ManufactureNotify_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_ManufactureNotify_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_ManufactureNotify_op_Implicit.Invoke(null, exists);
			GUI_ManufactureNotify_op_Implicit.Invoke(null);
		}
		
		public static void GUI_ManufactureNotify_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_ManufactureNotify_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_ManufactureNotify_op_Inequality.Invoke(null, left, right);
			GUI_ManufactureNotify_op_Inequality.Invoke(null);
		}
		
		public static void GUI_MaterialAcquisitionInfo_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_MaterialAcquisitionInfo_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_MaterialAcquisitionInfo_op_Equality.Invoke(null, left, right);
			GUI_MaterialAcquisitionInfo_op_Equality.Invoke(null);
		}
		
		public static void GUI_MaterialAcquisitionInfo_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_MaterialAcquisitionInfo_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_MaterialAcquisitionInfo_op_Implicit.Invoke(null, exists);
			GUI_MaterialAcquisitionInfo_op_Implicit.Invoke(null);
		}
		
		public static void GUI_MaterialAcquisitionInfo_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_MaterialAcquisitionInfo_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_MaterialAcquisitionInfo_op_Inequality.Invoke(null, left, right);
			GUI_MaterialAcquisitionInfo_op_Inequality.Invoke(null);
		}

        public static void GUI_Menu_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_Menu_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_Menu_op_Equality.Invoke(null, left, right);
			GUI_Menu_op_Equality.Invoke(null);
		}
        
		public static void GUI_Menu_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_Menu_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_Menu_op_Implicit.Invoke(null, exists);
			GUI_Menu_op_Implicit.Invoke(null);
		}
        
		public static void GUI_Menu_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_Menu_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_Menu_op_Inequality.Invoke(null, left, right);
			GUI_Menu_op_Inequality.Invoke(null);
        }
        
		public static void GUI_MenuBlock_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_MenuBlock_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_MenuBlock_op_Equality.Invoke(null, left, right);
			GUI_MenuBlock_op_Equality.Invoke(null);
		}
		
		public static void GUI_MenuBlock_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_MenuBlock_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_MenuBlock_op_Implicit.Invoke(null, exists);
			GUI_MenuBlock_op_Implicit.Invoke(null);
		}
		
		public static void GUI_MenuBlock_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_MenuBlock_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_MenuBlock_op_Inequality.Invoke(null, left, right);
			GUI_MenuBlock_op_Inequality.Invoke(null);
		}
		
		public static void GUI_MessageBox_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_MessageBox_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_MessageBox_op_Equality.Invoke(null, left, right);
			GUI_MessageBox_op_Equality.Invoke(null);
		}
        
		public static void GUI_MessageBox_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_MessageBox_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_MessageBox_op_Implicit.Invoke(null, exists);
			GUI_MessageBox_op_Implicit.Invoke(null);
		}
        
		public static void GUI_MessageBox_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_MessageBox_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_MessageBox_op_Inequality.Invoke(null, left, right);
			GUI_MessageBox_op_Inequality.Invoke(null);
		}
        
        public static void GUI_MonsterHPAndName_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_MonsterHPAndName_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_MonsterHPAndName_op_Equality.Invoke(null, left, right);
			GUI_MonsterHPAndName_op_Equality.Invoke(null);
		}
		
		public static void GUI_MonsterHPAndName_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_MonsterHPAndName_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_MonsterHPAndName_op_Implicit.Invoke(null, exists);
			GUI_MonsterHPAndName_op_Implicit.Invoke(null);
		}
		
		public static void GUI_MonsterHPAndName_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_MonsterHPAndName_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_MonsterHPAndName_op_Inequality.Invoke(null, left, right);
			GUI_MonsterHPAndName_op_Inequality.Invoke(null);
		}
		
		public static void GUI_MonsterList_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_MonsterList_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_MonsterList_op_Equality.Invoke(null, left, right);
			GUI_MonsterList_op_Equality.Invoke(null);
		}
		
		public static void GUI_MonsterList_op_Implicit()
		{
			UnityObject exists = default(UnityObject);
			Boolean __returnValue = (Boolean)exists;
			var GUI_MonsterList_op_Implicit = new StaticFunctionInvoker<UnityObject, Boolean>(null);
			GUI_MonsterList_op_Implicit.Invoke(null, exists);
			GUI_MonsterList_op_Implicit.Invoke(null);
		}
		
		public static void GUI_MonsterList_op_Inequality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left != right;
			var GUI_MonsterList_op_Inequality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_MonsterList_op_Inequality.Invoke(null, left, right);
			GUI_MonsterList_op_Inequality.Invoke(null);
		}
		  
		public static void GUI_MoveToTarget_op_Equality()
		{
			UnityObject left = default(UnityObject);
			UnityObject right = default(UnityObject);
			Boolean __returnValue = left == right;
			var GUI_MoveToTarget_op_Equality = new StaticFunctionInvoker<UnityObject, UnityObject, Boolean>(null);
			GUI_MoveToTarget_op_Equality.Invoke(null, left, right);
			GUI_MoveToTarget_op_Equality.Invoke(null);
		}
	}
}
 
#pragma warning restore 414, 649

#endif
