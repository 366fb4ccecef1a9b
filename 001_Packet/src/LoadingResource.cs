/*
 * Groups a named load request, from Resources or an asset bundle, with a callback that receives a
 * UnityEngine.Object.
 */
#pragma warning disable 0162, 0219, 0414

using System;

using UnityEngine;

using Sirenix.OdinInspector;


public class LoadingResource
{
	public string name;
	public ResourceRequest request;
	public AssetBundles.AssetBundleLoadAssetOperation assetbundleRequest;
	public Action<UnityEngine.Object> action;
}
