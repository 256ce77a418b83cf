using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
/// <summary>
/// Example start of the shop screen. The engine's scene is not written, so this does the engine's
/// part: it loads the shop, prints the screen, and calls the method of each button typed on
/// standard input.
/// </summary>
public static class Program {
    /// <summary>
    /// Loads the shop scene: one object for each public field of ShopController, in the first
    /// layout that Awake expects (variant 0 owned and chosen, every other variant buyable, no
    /// warning up), then Awake, as the engine calls it when the scene loads.
    /// </summary>
    public static ShopController LoadShop()
    {
        ShopController shop = new ShopController();
        foreach (FieldInfo field in typeof(ShopController).GetFields())
        {
            Component component = (Component)Activator.CreateInstance(field.FieldType);
            component.gameObject.SetActive(!field.Name.StartsWith("Select") && field.FieldType != typeof(UnityEngine.UI.Image));
            field.SetValue(shop, component);
        }
        shop.Buyplanet1state1Btn.gameObject.SetActive(false);
        shop.Selectedplanet1state1Btn.gameObject.SetActive(true);
        typeof(ShopController).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(shop, null);
        return shop;
    }
    /// <summary>
    /// The money text, then on one line the names of the fields whose objects are shown.
    /// </summary>
    private static void PrintScreen(ShopController shop)
    {
        Console.WriteLine("Money: " + shop.money.text);
        List<string> shown = new List<string>();
        foreach (FieldInfo field in typeof(ShopController).GetFields())
        {
            if (((Component)field.GetValue(shop)).gameObject.activeSelf)
            {
                shown.Add(field.Name);
            }
        }
        Console.WriteLine("Shown: " + string.Join(" ", shown));
    }
    public static void Main()
    {
        ShopController shop = LoadShop();
        PrintScreen(shop);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string name = line.Trim();
            MethodInfo click = typeof(ShopController).GetMethod(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, Type.EmptyTypes);
            if (click == null)
            {
                Console.WriteLine("No button calls " + name);
                continue;
            }
            click.Invoke(shop, null);
            PrintScreen(shop);
        }
    }
}
