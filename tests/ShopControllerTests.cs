/*
 * Drives the shop through Program.LoadShop and checks two things after each action: the
 * PlayerPrefs keys it writes (Money, Current Planet and the PlanetNStateM ownership flags) and
 * which buy, select, selected and warning objects are active. Every test reads its results back
 * through PlayerPrefs, so deleting the file in the constructor keeps one test from seeing
 * another's state.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
/// <summary>
/// Each test starts from no PlayerPrefs.txt and loads the shop as the example start does. xunit
/// runs the tests of one class one after another, so they never share the file at once.
/// </summary>
public class ShopControllerTests {
    /// <summary>
    /// xunit creates a new instance for every test, so this runs before each one, and File.Delete
    /// raises no error when the file is already gone.
    /// </summary>
    public ShopControllerTests()
    {
        File.Delete("PlayerPrefs.txt");
    }

    [Fact]
    public void OpenShopWritesDefaultsFirstThenRebuildsButtonsFromFlags()
    {
        // Loading from an empty store writes the defaults: planet index 0 is chosen, only
        // Planet1State1 is owned, and keys as far as Planet4State3 exist.
        ShopController shop = Program.LoadShop();
        Assert.Equal(0, PlayerPrefs.GetInt("Current Planet"));
        Assert.Equal(1, PlayerPrefs.GetInt("Planet1State1"));
        Assert.True(PlayerPrefs.HasKey("Planet4State3"));
        Assert.Equal("0", shop.money.text);

        // These values survive the second load, so defaults are written only for missing keys;
        // otherwise Money would read 0, not 500.
        PlayerPrefs.SetInt("Planet1State2", 1);
        PlayerPrefs.SetInt("Current Planet", 1);
        PlayerPrefs.SetInt("Money", 500);
        shop = Program.LoadShop();
        // Current Planet 1 maps to planet 1 state 2, so that variant shows Selected, owned state 1
        // falls back to Select, and unowned state 3 still shows Buy.
        Assert.False(shop.Buyplanet1state2Btn.gameObject.activeSelf);
        Assert.True(shop.Selectedplanet1state2Btn.gameObject.activeSelf);
        Assert.True(shop.Selectplanet1state1Btn.gameObject.activeSelf);
        Assert.False(shop.Selectedplanet1state1Btn.gameObject.activeSelf);
        Assert.True(shop.Buyplanet1state3Btn.gameObject.activeSelf);
        Assert.False(shop.Selectplanet1state3Btn.gameObject.activeSelf);
        Assert.Equal("500", shop.money.text);
    }

    [Fact]
    public void BuyTakesThePriceAndShowsSelect()
    {
        PlayerPrefs.SetInt("Money", 2000);
        ShopController shop = Program.LoadShop();
        shop.BuyPlanet1State2();
        Assert.Equal(1, PlayerPrefs.GetInt("Planet1State2"));
        // The Planet1State2 price is 300: 2000 - 300 = 1700, in both the stored value and the
        // label.
        Assert.Equal(1700, PlayerPrefs.GetInt("Money"));
        Assert.Equal("1700", shop.money.text);
        Assert.False(shop.Buyplanet1state2Btn.gameObject.activeSelf);
        Assert.True(shop.Selectplanet1state2Btn.gameObject.activeSelf);
        Assert.False(shop.notEnoughMoney.gameObject.activeSelf);
        Assert.False(shop.buyPrevious.gameObject.activeSelf);
    }

    [Fact]
    public void SelectStoresTheChoiceAndPutsOtherOwnedVariantsBackToSelect()
    {
        PlayerPrefs.SetInt("Money", 300);
        ShopController shop = Program.LoadShop();
        shop.BuyPlanet1State2();
        // Selecting needs the purchase above, and it redraws every owned variant, not only the
        // chosen one.
        shop.Selectplanet1State2();
        Assert.Equal(1, PlayerPrefs.GetInt("Current Planet"));
        Assert.True(shop.Selectedplanet1state2Btn.gameObject.activeSelf);
        Assert.False(shop.Selectplanet1state2Btn.gameObject.activeSelf);
        Assert.True(shop.Selectplanet1state1Btn.gameObject.activeSelf);
        Assert.False(shop.Selectedplanet1state1Btn.gameObject.activeSelf);
        Assert.True(shop.Buyplanet1state3Btn.gameObject.activeSelf);
        Assert.False(shop.Selectplanet1state3Btn.gameObject.activeSelf);
    }

    [Fact]
    public void GetBackHidesBothWarnings()
    {
        ShopController shop = Program.LoadShop();
        // With zero money a warning comes up, and GetBack must clear whichever one it was.
        shop.BuyPlanet1State3();
        shop.GetBack();
        Assert.False(shop.notEnoughMoney.gameObject.activeSelf);
        Assert.False(shop.buyPrevious.gameObject.activeSelf);
    }

    [Fact]
    public void HomeLoadsSceneZero()
    {
        ShopController shop = Program.LoadShop();
        // Console output is captured to read the scene message and restored in finally, so a
        // throwing Home call does not redirect later tests.
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            shop.Home();
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal("Loading scene 0", output.ToString().Trim());
    }

    [Fact]
    public void TooLittleMoneyShowsNotEnoughMoneyAndBuysNothing()
    {
        // One below the 300 price, so nothing is bought and only notEnoughMoney shows.
        PlayerPrefs.SetInt("Money", 299);
        ShopController shop = Program.LoadShop();
        shop.BuyPlanet1State2();
        Assert.True(shop.notEnoughMoney.gameObject.activeSelf);
        Assert.False(shop.buyPrevious.gameObject.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("Planet1State2"));
        Assert.Equal(299, PlayerPrefs.GetInt("Money"));
        Assert.True(shop.Buyplanet1state2Btn.gameObject.activeSelf);

        shop.GetBack();
        // Money changes without a reload and the purchase succeeds, so the buy method reads
        // PlayerPrefs at call time.
        PlayerPrefs.SetInt("Money", 300);
        shop.BuyPlanet1State2();
        Assert.False(shop.notEnoughMoney.gameObject.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("Planet1State2"));
        // Money equal to the price is enough and leaves exactly 0.
        Assert.Equal(0, PlayerPrefs.GetInt("Money"));
    }

    [Fact]
    public void PreviousStateNotOwnedShowsBuyPreviousAndBuysNothing()
    {
        PlayerPrefs.SetInt("Money", 2000);
        ShopController shop = Program.LoadShop();
        // Planet1State2 is not owned, so state 3 is refused even with 2000 money, and no money is
        // taken.
        shop.BuyPlanet1State3();
        Assert.True(shop.buyPrevious.gameObject.activeSelf);
        Assert.False(shop.notEnoughMoney.gameObject.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("Planet1State3"));
        Assert.Equal(2000, PlayerPrefs.GetInt("Money"));
        Assert.True(shop.Buyplanet1state3Btn.gameObject.activeSelf);

        shop.GetBack();
        shop.BuyPlanet2State2();
        // Both warnings show at once, so the previous-state check and the price check are both
        // reported, and 2000 is below this price.
        Assert.True(shop.buyPrevious.gameObject.activeSelf);
        Assert.True(shop.notEnoughMoney.gameObject.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("Planet2State2"));
    }

    [Fact]
    public void FirstStateOfALaterPlanetNeedsNoPreviousState()
    {
        ShopController shop = Program.LoadShop();
        // A planet's first state asks for no previous state, so with 0 money only the price check
        // fails.
        shop.BuyPlanet2State1();
        Assert.True(shop.notEnoughMoney.gameObject.activeSelf);
        Assert.False(shop.buyPrevious.gameObject.activeSelf);

        PlayerPrefs.SetInt("Money", 3000);
        shop.BuyPlanet2State1();
        Assert.Equal(1, PlayerPrefs.GetInt("Planet2State1"));
        Assert.False(shop.buyPrevious.gameObject.activeSelf);
    }
}
