/*
 * Serializable key pairing a pool object category with a string value.
 */
using System;
using UnityEngine;
using UnityEngine.Assertions;

[Serializable]
public class PoolObjectKey
{
	public enum Type
	{
		Buff,
		Damage,
		SpriteEffect,
		Character,
		PrefabObject,

		TypeMax
	}

	public Type type;
	public string value;

	public PoolObjectKey(Type t, string v)
	{
		type = t;
		value = v;
	}
}
