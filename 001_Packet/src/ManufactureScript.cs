/*
 * Defines a serializable recipe (input items, output items and a duration) and a ScriptableObject
 * asset that holds recipe categories and recipes. When the asset loads, OnEnable creates any null
 * lists and gives a new GUID to each category or recipe that has none, so guid lookups always have
 * a key.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Recipe : ICloneable<Recipe>
{
	public string category_guid;
	public string guid;

	public string name;
	public string desc;

	public List<ItemSimple> source = new List<ItemSimple>();
	public List<ItemSimple> result = new List<ItemSimple>();

	public TimeSpan duration;

	/// <summary>
	/// The two item lists are new List objects, so adding or removing entries on the clone leaves
	/// the source recipe's lists untouched.
	/// </summary>
	public Recipe Clone()
	{
		return new Recipe
		{
			category_guid = category_guid,
			guid = guid,
			name = name,
			desc = desc,
			source = new List<ItemSimple>(source),
			result = new List<ItemSimple>(result),
			duration = duration
		};
	}
}
public class ManufactureManager : ScriptableObject
{
	public List<RecipeCategory> categories;
	public List<Recipe> recipes;

	private void OnEnable()
	{
		if (categories == null)
			categories = new List<RecipeCategory>();

		foreach (RecipeCategory category in categories)
		{
			if (String.IsNullOrEmpty(category.guid))
			{
				category.guid = Guid.NewGuid().ToString();
			}
		}

		if (recipes == null)
			recipes = new List<Recipe>();

		foreach (Recipe recipe in recipes)
		{
			if (String.IsNullOrEmpty(recipe.guid))
			{
				recipe.guid = Guid.NewGuid().ToString();
			}
			if (recipe.source == null)
			{
				recipe.source = new List<ItemSimple>();
			}
			if (recipe.result == null)
			{
				recipe.result = new List<ItemSimple>();
			}
		}
	}

	public List<string> GetCategoryNames()
	{
		// Returns one name per category, in list order.
		return categories.Transform(r => r.name);
	}

	public string GetCategoryGuid(string name)
	{
		// Uses the first category whose name matches exactly, so with duplicate names the first
		// one's guid wins; with no match the result is an empty string.
		var find = categories.Find(r => r.name == name);
		return find != null ? find.guid : string.Empty;
	}
}
