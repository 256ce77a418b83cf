/*
 * Runs a shop screen for twelve items, four planets with three states each, whose ownership flags,
 * current selection and money balance are stored in PlayerPrefs. On Awake it either writes
 * first-run defaults or reads the saved flags to show, for each item, its Buy button or one of its
 * Select and Selected buttons, and then prints the balance. The Buy methods check the price and
 * the previous state's flag before they deduct money, set the flag and swap the item's buttons.
 * The Select methods store an index from 0 to 11 under "Current Planet" and use each Buy button's
 * active state to decide which other items go back to Select.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
/// <summary>
/// Its public methods take no arguments, which is the shape Unity's Button onClick events can call.
/// The Button, Text and Image fields are assigned in the Inspector. Every method dereferences them
/// without null checks, so any field a method touches must be assigned, or that method throws a
/// NullReferenceException.
/// </summary>
public class ShopController : MonoBehaviour {
    public Button homeBtn;
    /// <summary>
    /// Label that shows the Money balance. Awake and each successful purchase rewrite it from
    /// PlayerPrefs rather than from a cached field. The Buy methods declare a local int that is
    /// also named money, so they reach this field as this.money.
    /// </summary>
    public Text money;
    /// <summary>
    /// Each row holds one item's three buttons: Buy while the item is not owned, Select when it is
    /// owned but not current, and Selected when it is the current item. The code treats an inactive
    /// Buy button as meaning the item is owned. Planet 1's states map to "Current Planet" indexes
    /// 0, 1 and 2.
    /// </summary>
    public Button Buyplanet1state1Btn, Selectplanet1state1Btn, Selectedplanet1state1Btn;
    public Button Buyplanet1state2Btn, Selectplanet1state2Btn, Selectedplanet1state2Btn;
    public Button Buyplanet1state3Btn, Selectplanet1state3Btn, Selectedplanet1state3Btn;

    /// <summary>
    /// Planet 2's states use indexes 3, 4 and 5. The index follows (planet - 1) * 3 + (state - 1),
    /// so planet 2 state 3 gives 1 * 3 + 2 = 5.
    /// </summary>
    public Button Buyplanet2state1Btn, Selectplanet2state1Btn, Selectedplanet2state1Btn;
    public Button Buyplanet2state2Btn, Selectplanet2state2Btn, Selectedplanet2state2Btn;
    public Button Buyplanet2state3Btn, Selectplanet2state3Btn, Selectedplanet2state3Btn;

    /// <summary>
    /// Planet 3's states use indexes 6, 7 and 8 under the same formula; for example, planet 3 state
    /// 2 gives 2 * 3 + 1 = 7.
    /// </summary>
    public Button Buyplanet3state1Btn, Selectplanet3state1Btn, Selectedplanet3state1Btn;
    public Button Buyplanet3state2Btn, Selectplanet3state2Btn, Selectedplanet3state2Btn;
    public Button Buyplanet3state3Btn, Selectplanet3state3Btn, Selectedplanet3state3Btn;

    /// <summary>
    /// Planet 4's states use indexes 9, 10 and 11. Index 11 is the highest value any method in this
    /// class stores under "Current Planet".
    /// </summary>
    public Button Buyplanet4state1Btn, Selectplanet4state1Btn, Selectedplanet4state1Btn;
    public Button Buyplanet4state2Btn, Selectplanet4state2Btn, Selectedplanet4state2Btn;
    public Button Buyplanet4state3Btn, Selectplanet4state3Btn, Selectedplanet4state3Btn;

    /// <summary>
    /// Popup images. notEnoughMoney appears when the balance is below a price, and buyPrevious
    /// appears when the previous state of the same planet is not owned. The Buy methods only turn
    /// them on, both can be visible at once, and GetBack is the method here that hides them.
    /// </summary>
    public Image notEnoughMoney, buyPrevious;
    /// <summary>
    /// Runs before Start, so the buttons and the balance label are set before the first frame. The
    /// presence of the "Current Planet" key is the only test for whether saved shop data exists.
    /// The twelve ownership flags are not checked for existence one by one.
    /// </summary>
    private void Awake()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so inside this branch any flag that was
        // never written reads as not owned and takes the Buy-only path.
        if(PlayerPrefs.HasKey("Current Planet"))
        { 
            // Planet 1 state 1 has no else branch, so when its flag is not 1 its three buttons
            // keep whatever active states the scene gave them. Under the first-run defaults this
            // flag is 1, so its Buy button is hidden here.
            if (PlayerPrefs.GetInt("Planet1State1") == 1)
            {
                Buyplanet1state1Btn.gameObject.SetActive(false);
                // Only one index can be stored, so at most one owned item finds its index equal to
                // the saved value and shows Selected. Every other owned item shows Select.
                if (PlayerPrefs.GetInt("Current Planet") == 0)
                {
                    Selectplanet1state1Btn.gameObject.SetActive(false);
                    Selectedplanet1state1Btn.gameObject.SetActive(true);
                }
                else
                {
                    Selectplanet1state1Btn.gameObject.SetActive(true);
                    Selectedplanet1state1Btn.gameObject.SetActive(false);
                }
            }
            // Same pattern for index 1. An owned item hides Buy and shows Selected or Select by
            // comparing the saved index. An unowned item shows only Buy.
            if (PlayerPrefs.GetInt("Planet1State2") == 1)
            {
                Buyplanet1state2Btn.gameObject.SetActive(false);
                if (PlayerPrefs.GetInt("Current Planet") == 1)
                {
                    Selectplanet1state2Btn.gameObject.SetActive(false);
                    Selectedplanet1state2Btn.gameObject.SetActive(true);
                }
                else
                {
                    Selectplanet1state2Btn.gameObject.SetActive(true);
                    Selectedplanet1state2Btn.gameObject.SetActive(false);
                }
            }
            else
            {
                // Not owned, so only Buy is visible. Neither select button can be clicked until a
                // purchase succeeds and swaps them in.
                Buyplanet1state2Btn.gameObject.SetActive(true);
                Selectplanet1state2Btn.gameObject.SetActive(false);
                Selectedplanet1state2Btn.gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Planet1State3") == 1)
            {
                Buyplanet1state3Btn.gameObject.SetActive(false);
                if (PlayerPrefs.GetInt("Current Planet") == 2)
                {
                    Selectplanet1state3Btn.gameObject.SetActive(false);
                    Selectedplanet1state3Btn.gameObject.SetActive(true);
                }
                else
                {
                    Selectplanet1state3Btn.gameObject.SetActive(true);
                    Selectedplanet1state3Btn.gameObject.SetActive(false);
                }
            }
            else
            {
                Buyplanet1state3Btn.gameObject.SetActive(true);
                Selectplanet1state3Btn.gameObject.SetActive(false);
                Selectedplanet1state3Btn.gameObject.SetActive(false);
            }
            // Planet 2 starts at index 3. For example, a saved "Current Planet" of 3 together with
            // Planet2State1 = 1 hides Buyplanet2state1Btn and Selectplanet2state1Btn and shows
            // Selectedplanet2state1Btn.
            if (PlayerPrefs.GetInt("Planet2State1") == 1)
            {
                Buyplanet2state1Btn.gameObject.SetActive(false);
                if (PlayerPrefs.GetInt("Current Planet") == 3)
                {
                    Selectplanet2state1Btn.gameObject.SetActive(false);
                    Selectedplanet2state1Btn.gameObject.SetActive(true);
                }
                else
                {
                    Selectplanet2state1Btn.gameObject.SetActive(true);
                    Selectedplanet2state1Btn.gameObject.SetActive(false);
                }
            }
            else
            {
                Buyplanet2state1Btn.gameObject.SetActive(true);
                Selectplanet2state1Btn.gameObject.SetActive(false);
                Selectedplanet2state1Btn.gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Planet2State2") == 1)
            {
                Buyplanet2state2Btn.gameObject.SetActive(false);
                if (PlayerPrefs.GetInt("Current Planet") == 4)
                {
                    Selectplanet2state2Btn.gameObject.SetActive(false);
                    Selectedplanet2state2Btn.gameObject.SetActive(true);
                }
                else
                {
                    Selectplanet2state2Btn.gameObject.SetActive(true);
                    Selectedplanet2state2Btn.gameObject.SetActive(false);
                }
            }
            else
            {
                Buyplanet2state2Btn.gameObject.SetActive(true);
                Selectplanet2state2Btn.gameObject.SetActive(false);
                Selectedplanet2state2Btn.gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Planet2State3") == 1)
            {
                Buyplanet2state3Btn.gameObject.SetActive(false);
                if (PlayerPrefs.GetInt("Current Planet") == 5)
                {
                    Selectplanet2state3Btn.gameObject.SetActive(false);
                    Selectedplanet2state3Btn.gameObject.SetActive(true);
                }
                else
                {
                    Selectplanet2state3Btn.gameObject.SetActive(true);
                    Selectedplanet2state3Btn.gameObject.SetActive(false);
                }
            }
            else
            {
                Buyplanet2state3Btn.gameObject.SetActive(true);
                Selectplanet2state3Btn.gameObject.SetActive(false);
                Selectedplanet2state3Btn.gameObject.SetActive(false);
            }
            // The planet 3 blocks compare against indexes 6 to 8. A saved index of 7 with all
            // three states owned shows Select, Selected and Select in that order.
            if (PlayerPrefs.GetInt("Planet3State1") == 1)
            {
                Buyplanet3state1Btn.gameObject.SetActive(false);
                if (PlayerPrefs.GetInt("Current Planet") == 6)
                {
                    Selectplanet3state1Btn.gameObject.SetActive(false);
                    Selectedplanet3state1Btn.gameObject.SetActive(true);
                }
                else
                {
                    Selectplanet3state1Btn.gameObject.SetActive(true);
                    Selectedplanet3state1Btn.gameObject.SetActive(false);
                }
            }
            else
            {
                Buyplanet3state1Btn.gameObject.SetActive(true);
                Selectplanet3state1Btn.gameObject.SetActive(false);
                Selectedplanet3state1Btn.gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Planet3State2") == 1)
            {
                Buyplanet3state2Btn.gameObject.SetActive(false);
                if (PlayerPrefs.GetInt("Current Planet") == 7)
                {
                    Selectplanet3state2Btn.gameObject.SetActive(false);
                    Selectedplanet3state2Btn.gameObject.SetActive(true);
                }
                else
                {
                    Selectplanet3state2Btn.gameObject.SetActive(true);
                    Selectedplanet3state2Btn.gameObject.SetActive(false);
                }
            }
            else
            {
                Buyplanet3state2Btn.gameObject.SetActive(true);
                Selectplanet3state2Btn.gameObject.SetActive(false);
                Selectedplanet3state2Btn.gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Planet3State3") == 1)
            {
                Buyplanet3state3Btn.gameObject.SetActive(false);
                if (PlayerPrefs.GetInt("Current Planet") == 8)
                {
                    Selectplanet3state3Btn.gameObject.SetActive(false);
                    Selectedplanet3state3Btn.gameObject.SetActive(true);
                }
                else
                {
                    Selectplanet3state3Btn.gameObject.SetActive(true);
                    Selectedplanet3state3Btn.gameObject.SetActive(false);
                }
            }
            else
            {
                Buyplanet3state3Btn.gameObject.SetActive(true);
                Selectplanet3state3Btn.gameObject.SetActive(false);
                Selectedplanet3state3Btn.gameObject.SetActive(false);
            }
            // The planet 4 blocks compare against indexes 9 to 11, which are the last slots
            // written by SelectPlanet4State1 to SelectPlanet4State3.
            if (PlayerPrefs.GetInt("Planet4State1") == 1)
            {
                Buyplanet4state1Btn.gameObject.SetActive(false);
                if (PlayerPrefs.GetInt("Current Planet") == 9)
                {
                    Selectplanet4state1Btn.gameObject.SetActive(false);
                    Selectedplanet4state1Btn.gameObject.SetActive(true);
                }
                else
                {
                    Selectplanet4state1Btn.gameObject.SetActive(true);
                    Selectedplanet4state1Btn.gameObject.SetActive(false);
                }
            }
            else
            {
                Buyplanet4state1Btn.gameObject.SetActive(true);
                Selectplanet4state1Btn.gameObject.SetActive(false);
                Selectedplanet4state1Btn.gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Planet4State2") == 1)
            {
                Buyplanet4state2Btn.gameObject.SetActive(false);
                if (PlayerPrefs.GetInt("Current Planet") == 10)
                {
                    Selectplanet4state2Btn.gameObject.SetActive(false);
                    Selectedplanet4state2Btn.gameObject.SetActive(true);
                }
                else
                {
                    Selectplanet4state2Btn.gameObject.SetActive(true);
                    Selectedplanet4state2Btn.gameObject.SetActive(false);
                }
            }
            else
            {
                Buyplanet4state2Btn.gameObject.SetActive(true);
                Selectplanet4state2Btn.gameObject.SetActive(false);
                Selectedplanet4state2Btn.gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Planet4State3") == 1)
            {
                Buyplanet4state3Btn.gameObject.SetActive(false);
                if (PlayerPrefs.GetInt("Current Planet") == 11)
                {
                    Selectplanet4state3Btn.gameObject.SetActive(false);
                    Selectedplanet4state3Btn.gameObject.SetActive(true);
                }
                else
                {
                    Selectplanet4state3Btn.gameObject.SetActive(true);
                    Selectedplanet4state3Btn.gameObject.SetActive(false);
                }
            }
            else
            {
                Buyplanet4state3Btn.gameObject.SetActive(true);
                Selectplanet4state3Btn.gameObject.SetActive(false);
                Selectedplanet4state3Btn.gameObject.SetActive(false);
            }
        }
        else
        {
            // First run: writes the starting state, which owns only planet 1 state 1 and makes it
            // current at index 0. No button is toggled in this branch, so on this pass the player
            // sees the scene's own button states. The next Awake reads these values through the
            // branch above.
            PlayerPrefs.SetInt("Current Planet", 0);
            // Owning state 1 from the start is what lets BuyPlanet1State2 pass its prerequisite
            // check on a fresh save.
            PlayerPrefs.SetInt("Planet1State1", 1);
            PlayerPrefs.SetInt("Planet1State2", 0);
            PlayerPrefs.SetInt("Planet1State3", 0);

            // Planets 2, 3 and 4 start with state 1 unowned. Their state 1 Buy methods need no
            // prerequisite, only enough money.
            PlayerPrefs.SetInt("Planet2State1", 0);
            PlayerPrefs.SetInt("Planet2State2", 0);
            PlayerPrefs.SetInt("Planet2State3", 0);

            PlayerPrefs.SetInt("Planet3State1", 0);
            PlayerPrefs.SetInt("Planet3State2", 0);
            PlayerPrefs.SetInt("Planet3State3", 0);

            PlayerPrefs.SetInt("Planet4State1", 0);
            PlayerPrefs.SetInt("Planet4State2", 0);
            PlayerPrefs.SetInt("Planet4State3", 0);
        }
        // Runs after either branch. This class writes Money only by subtracting a price. On a save
        // without a Money key, GetInt yields 0 and the label shows "0".
        money.text = PlayerPrefs.GetInt("Money").ToString();
    }
    /// <summary>
    /// Empty; all setup happens in Awake.
    /// </summary>
    void Start () {
		
	}
	/// <summary>
	/// Leaves the shop by loading the scene at build index 0. The default single mode unloads this
	/// scene, and this component goes with it.
	/// </summary>
	public void Home()
    {
        SceneManager.LoadScene(0);
    }
    /// <summary>
    /// Makes planet 1 state 1 the current item without re-reading PlayerPrefs. For each other item
    /// whose Buy button is inactive, and so treated as owned, it turns Select on and Selected off.
    /// This clears whichever item was Selected before without needing its index. Items whose Buy
    /// button is active are left alone, because their select buttons are already hidden. The method
    /// does not check whether this item is owned; it relies on the item's Select button being
    /// visible only then.
    /// </summary>
    public void Selectplanet1State1()
    {
        // Storing index 0 makes the next Awake show Selected on this item.
        PlayerPrefs.SetInt("Current Planet", 0);
        // Swaps this item's own buttons first. The checks below skip this item, so they cannot
        // undo the swap.
        Selectplanet1state1Btn.gameObject.SetActive(false);
        Selectedplanet1state1Btn.gameObject.SetActive(true);
        // An inactive Buy button stands for ownership here. For example, if only planet 1 states 1
        // and 2 are owned, this is the only check that passes, and state 2 returns to Select.
        if (!Buyplanet1state2Btn.gameObject.activeSelf)
        {
            Selectedplanet1state2Btn.gameObject.SetActive(false);
            Selectplanet1state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state3Btn.gameObject.activeSelf)
        {
            Selectedplanet1state3Btn.gameObject.SetActive(false);
            Selectplanet1state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state1Btn.gameObject.activeSelf)
        {
            Selectedplanet2state1Btn.gameObject.SetActive(false);
            Selectplanet2state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state2Btn.gameObject.activeSelf)
        {
            Selectedplanet2state2Btn.gameObject.SetActive(false);
            Selectplanet2state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state3Btn.gameObject.activeSelf)
        {
            Selectedplanet2state3Btn.gameObject.SetActive(false);
            Selectplanet2state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state1Btn.gameObject.activeSelf)
        {
            Selectedplanet3state1Btn.gameObject.SetActive(false);
            Selectplanet3state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state2Btn.gameObject.activeSelf)
        {
            Selectedplanet3state2Btn.gameObject.SetActive(false);
            Selectplanet3state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state3Btn.gameObject.activeSelf)
        {
            Selectedplanet3state3Btn.gameObject.SetActive(false);
            Selectplanet3state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state1Btn.gameObject.activeSelf)
        {
            Selectedplanet4state1Btn.gameObject.SetActive(false);
            Selectplanet4state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state2Btn.gameObject.activeSelf)
        {
            Selectedplanet4state2Btn.gameObject.SetActive(false);
            Selectplanet4state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state3Btn.gameObject.activeSelf)
        {
            Selectedplanet4state3Btn.gameObject.SetActive(false);
            Selectplanet4state3Btn.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Same as Selectplanet1State1, but it stores index 1 and leaves planet 1 state 2 out of the
    /// reset checks. The checks include planet 1 state 1, so clicking here after state 1 was
    /// current moves Selected from index 0 to index 1.
    /// </summary>
    public void Selectplanet1State2()
    {
        PlayerPrefs.SetInt("Current Planet", 1);
        Selectplanet1state2Btn.gameObject.SetActive(false);
        Selectedplanet1state2Btn.gameObject.SetActive(true);
        if (!Buyplanet1state1Btn.gameObject.activeSelf)
        {
            Selectedplanet1state1Btn.gameObject.SetActive(false);
            Selectplanet1state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state3Btn.gameObject.activeSelf)
        {
            Selectedplanet1state3Btn.gameObject.SetActive(false);
            Selectplanet1state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state1Btn.gameObject.activeSelf)
        {
            Selectedplanet2state1Btn.gameObject.SetActive(false);
            Selectplanet2state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state2Btn.gameObject.activeSelf)
        {
            Selectedplanet2state2Btn.gameObject.SetActive(false);
            Selectplanet2state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state3Btn.gameObject.activeSelf)
        {
            Selectedplanet2state3Btn.gameObject.SetActive(false);
            Selectplanet2state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state1Btn.gameObject.activeSelf)
        {
            Selectedplanet3state1Btn.gameObject.SetActive(false);
            Selectplanet3state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state2Btn.gameObject.activeSelf)
        {
            Selectedplanet3state2Btn.gameObject.SetActive(false);
            Selectplanet3state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state3Btn.gameObject.activeSelf)
        {
            Selectedplanet3state3Btn.gameObject.SetActive(false);
            Selectplanet3state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state1Btn.gameObject.activeSelf)
        {
            Selectedplanet4state1Btn.gameObject.SetActive(false);
            Selectplanet4state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state2Btn.gameObject.activeSelf)
        {
            Selectedplanet4state2Btn.gameObject.SetActive(false);
            Selectplanet4state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state3Btn.gameObject.activeSelf)
        {
            Selectedplanet4state3Btn.gameObject.SetActive(false);
            Selectplanet4state3Btn.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Stores index 2 for planet 1 state 3. It resets every other owned item, including both
    /// earlier planet 1 states, to Select.
    /// </summary>
    public void Selectplanet1State3()
    {
        PlayerPrefs.SetInt("Current Planet", 2);
        Selectplanet1state3Btn.gameObject.SetActive(false);
        Selectedplanet1state3Btn.gameObject.SetActive(true);
        if (!Buyplanet1state1Btn.gameObject.activeSelf)
        {
            Selectedplanet1state1Btn.gameObject.SetActive(false);
            Selectplanet1state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state2Btn.gameObject.activeSelf)
        {
            Selectedplanet1state2Btn.gameObject.SetActive(false);
            Selectplanet1state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state1Btn.gameObject.activeSelf)
        {
            Selectedplanet2state1Btn.gameObject.SetActive(false);
            Selectplanet2state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state2Btn.gameObject.activeSelf)
        {
            Selectedplanet2state2Btn.gameObject.SetActive(false);
            Selectplanet2state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state3Btn.gameObject.activeSelf)
        {
            Selectedplanet2state3Btn.gameObject.SetActive(false);
            Selectplanet2state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state1Btn.gameObject.activeSelf)
        {
            Selectedplanet3state1Btn.gameObject.SetActive(false);
            Selectplanet3state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state2Btn.gameObject.activeSelf)
        {
            Selectedplanet3state2Btn.gameObject.SetActive(false);
            Selectplanet3state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state3Btn.gameObject.activeSelf)
        {
            Selectedplanet3state3Btn.gameObject.SetActive(false);
            Selectplanet3state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state1Btn.gameObject.activeSelf)
        {
            Selectedplanet4state1Btn.gameObject.SetActive(false);
            Selectplanet4state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state2Btn.gameObject.activeSelf)
        {
            Selectedplanet4state2Btn.gameObject.SetActive(false);
            Selectplanet4state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state3Btn.gameObject.activeSelf)
        {
            Selectedplanet4state3Btn.gameObject.SetActive(false);
            Selectplanet4state3Btn.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Stores index 3, the first planet 2 slot. The reset checks cover every item except planet 2
    /// state 1, so a planet 1 item that was Selected goes back to Select.
    /// </summary>
    public void SelectPlanet2State1()
    {
        PlayerPrefs.SetInt("Current Planet", 3);
        Selectplanet2state1Btn.gameObject.SetActive(false);
        Selectedplanet2state1Btn.gameObject.SetActive(true);
        if (!Buyplanet1state1Btn.gameObject.activeSelf)
        {
            Selectedplanet1state1Btn.gameObject.SetActive(false);
            Selectplanet1state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state2Btn.gameObject.activeSelf)
        {
            Selectedplanet1state2Btn.gameObject.SetActive(false);
            Selectplanet1state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state3Btn.gameObject.activeSelf)
        {
            Selectedplanet1state3Btn.gameObject.SetActive(false);
            Selectplanet1state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state2Btn.gameObject.activeSelf)
        {
            Selectedplanet2state2Btn.gameObject.SetActive(false);
            Selectplanet2state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state3Btn.gameObject.activeSelf)
        {
            Selectedplanet2state3Btn.gameObject.SetActive(false);
            Selectplanet2state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state1Btn.gameObject.activeSelf)
        {
            Selectedplanet3state1Btn.gameObject.SetActive(false);
            Selectplanet3state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state2Btn.gameObject.activeSelf)
        {
            Selectedplanet3state2Btn.gameObject.SetActive(false);
            Selectplanet3state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state3Btn.gameObject.activeSelf)
        {
            Selectedplanet3state3Btn.gameObject.SetActive(false);
            Selectplanet3state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state1Btn.gameObject.activeSelf)
        {
            Selectedplanet4state1Btn.gameObject.SetActive(false);
            Selectplanet4state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state2Btn.gameObject.activeSelf)
        {
            Selectedplanet4state2Btn.gameObject.SetActive(false);
            Selectplanet4state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state3Btn.gameObject.activeSelf)
        {
            Selectedplanet4state3Btn.gameObject.SetActive(false);
            Selectplanet4state3Btn.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Stores index 4, which is planet 2 state 2, and resets each of the other eleven items that
    /// has an inactive Buy button.
    /// </summary>
    public void SelectPlanet2State2()
    {
        PlayerPrefs.SetInt("Current Planet", 4);
        Selectplanet2state2Btn.gameObject.SetActive(false);
        Selectedplanet2state2Btn.gameObject.SetActive(true);
        if (!Buyplanet1state1Btn.gameObject.activeSelf)
        {
            Selectedplanet1state1Btn.gameObject.SetActive(false);
            Selectplanet1state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state2Btn.gameObject.activeSelf)
        {
            Selectedplanet1state2Btn.gameObject.SetActive(false);
            Selectplanet1state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state3Btn.gameObject.activeSelf)
        {
            Selectedplanet1state3Btn.gameObject.SetActive(false);
            Selectplanet1state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state1Btn.gameObject.activeSelf)
        {
            Selectedplanet2state1Btn.gameObject.SetActive(false);
            Selectplanet2state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state3Btn.gameObject.activeSelf)
        {
            Selectedplanet2state3Btn.gameObject.SetActive(false);
            Selectplanet2state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state1Btn.gameObject.activeSelf)
        {
            Selectedplanet3state1Btn.gameObject.SetActive(false);
            Selectplanet3state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state2Btn.gameObject.activeSelf)
        {
            Selectedplanet3state2Btn.gameObject.SetActive(false);
            Selectplanet3state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state3Btn.gameObject.activeSelf)
        {
            Selectedplanet3state3Btn.gameObject.SetActive(false);
            Selectplanet3state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state1Btn.gameObject.activeSelf)
        {
            Selectedplanet4state1Btn.gameObject.SetActive(false);
            Selectplanet4state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state2Btn.gameObject.activeSelf)
        {
            Selectedplanet4state2Btn.gameObject.SetActive(false);
            Selectplanet4state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state3Btn.gameObject.activeSelf)
        {
            Selectedplanet4state3Btn.gameObject.SetActive(false);
            Selectplanet4state3Btn.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Stores index 5, which is planet 2 state 3. Its reset checks leave out only that item.
    /// </summary>
    public void SelectPlanet2State3()
    {
        PlayerPrefs.SetInt("Current Planet", 5);
        Selectplanet2state3Btn.gameObject.SetActive(false);
        Selectedplanet2state3Btn.gameObject.SetActive(true);
        if (!Buyplanet1state1Btn.gameObject.activeSelf)
        {
            Selectedplanet1state1Btn.gameObject.SetActive(false);
            Selectplanet1state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state2Btn.gameObject.activeSelf)
        {
            Selectedplanet1state2Btn.gameObject.SetActive(false);
            Selectplanet1state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state3Btn.gameObject.activeSelf)
        {
            Selectedplanet1state3Btn.gameObject.SetActive(false);
            Selectplanet1state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state1Btn.gameObject.activeSelf)
        {
            Selectedplanet2state1Btn.gameObject.SetActive(false);
            Selectplanet2state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state2Btn.gameObject.activeSelf)
        {
            Selectedplanet2state2Btn.gameObject.SetActive(false);
            Selectplanet2state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state1Btn.gameObject.activeSelf)
        {
            Selectedplanet3state1Btn.gameObject.SetActive(false);
            Selectplanet3state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state2Btn.gameObject.activeSelf)
        {
            Selectedplanet3state2Btn.gameObject.SetActive(false);
            Selectplanet3state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state3Btn.gameObject.activeSelf)
        {
            Selectedplanet3state3Btn.gameObject.SetActive(false);
            Selectplanet3state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state1Btn.gameObject.activeSelf)
        {
            Selectedplanet4state1Btn.gameObject.SetActive(false);
            Selectplanet4state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state2Btn.gameObject.activeSelf)
        {
            Selectedplanet4state2Btn.gameObject.SetActive(false);
            Selectplanet4state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state3Btn.gameObject.activeSelf)
        {
            Selectedplanet4state3Btn.gameObject.SetActive(false);
            Selectplanet4state3Btn.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Stores index 6, which is planet 3 state 1, and resets the owned items of planets 1, 2 and 4
    /// as well as planet 3 states 2 and 3.
    /// </summary>
    public void SelectPlanet3State1()
    {
        PlayerPrefs.SetInt("Current Planet", 6);
        Selectplanet3state1Btn.gameObject.SetActive(false);
        Selectedplanet3state1Btn.gameObject.SetActive(true);
        if (!Buyplanet1state1Btn.gameObject.activeSelf)
        {
            Selectedplanet1state1Btn.gameObject.SetActive(false);
            Selectplanet1state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state2Btn.gameObject.activeSelf)
        {
            Selectedplanet1state2Btn.gameObject.SetActive(false);
            Selectplanet1state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state3Btn.gameObject.activeSelf)
        {
            Selectedplanet1state3Btn.gameObject.SetActive(false);
            Selectplanet1state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state1Btn.gameObject.activeSelf)
        {
            Selectedplanet2state1Btn.gameObject.SetActive(false);
            Selectplanet2state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state2Btn.gameObject.activeSelf)
        {
            Selectedplanet2state2Btn.gameObject.SetActive(false);
            Selectplanet2state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state3Btn.gameObject.activeSelf)
        {
            Selectedplanet2state3Btn.gameObject.SetActive(false);
            Selectplanet2state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state2Btn.gameObject.activeSelf)
        {
            Selectedplanet3state2Btn.gameObject.SetActive(false);
            Selectplanet3state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state3Btn.gameObject.activeSelf)
        {
            Selectedplanet3state3Btn.gameObject.SetActive(false);
            Selectplanet3state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state1Btn.gameObject.activeSelf)
        {
            Selectedplanet4state1Btn.gameObject.SetActive(false);
            Selectplanet4state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state2Btn.gameObject.activeSelf)
        {
            Selectedplanet4state2Btn.gameObject.SetActive(false);
            Selectplanet4state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state3Btn.gameObject.activeSelf)
        {
            Selectedplanet4state3Btn.gameObject.SetActive(false);
            Selectplanet4state3Btn.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Stores index 7, which is planet 3 state 2. It leaves that item out of the reset checks and
    /// resets the other owned items.
    /// </summary>
    public void SelectPlanet3State2()
    {
        PlayerPrefs.SetInt("Current Planet", 7);
        Selectplanet3state2Btn.gameObject.SetActive(false);
        Selectedplanet3state2Btn.gameObject.SetActive(true);
        if (!Buyplanet1state1Btn.gameObject.activeSelf)
        {
            Selectedplanet1state1Btn.gameObject.SetActive(false);
            Selectplanet1state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state2Btn.gameObject.activeSelf)
        {
            Selectedplanet1state2Btn.gameObject.SetActive(false);
            Selectplanet1state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state3Btn.gameObject.activeSelf)
        {
            Selectedplanet1state3Btn.gameObject.SetActive(false);
            Selectplanet1state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state1Btn.gameObject.activeSelf)
        {
            Selectedplanet2state1Btn.gameObject.SetActive(false);
            Selectplanet2state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state2Btn.gameObject.activeSelf)
        {
            Selectedplanet2state2Btn.gameObject.SetActive(false);
            Selectplanet2state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state3Btn.gameObject.activeSelf)
        {
            Selectedplanet2state3Btn.gameObject.SetActive(false);
            Selectplanet2state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state1Btn.gameObject.activeSelf)
        {
            Selectedplanet3state1Btn.gameObject.SetActive(false);
            Selectplanet3state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state3Btn.gameObject.activeSelf)
        {
            Selectedplanet3state3Btn.gameObject.SetActive(false);
            Selectplanet3state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state1Btn.gameObject.activeSelf)
        {
            Selectedplanet4state1Btn.gameObject.SetActive(false);
            Selectplanet4state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state2Btn.gameObject.activeSelf)
        {
            Selectedplanet4state2Btn.gameObject.SetActive(false);
            Selectplanet4state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state3Btn.gameObject.activeSelf)
        {
            Selectedplanet4state3Btn.gameObject.SetActive(false);
            Selectplanet4state3Btn.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Stores index 8, which is planet 3 state 3. The reset checks cover all three states of
    /// planets 1, 2 and 4 and the first two states of planet 3.
    /// </summary>
    public void SelectPlanet3State3()
    {
        PlayerPrefs.SetInt("Current Planet", 8);
        Selectplanet3state3Btn.gameObject.SetActive(false);
        Selectedplanet3state3Btn.gameObject.SetActive(true);
        if (!Buyplanet1state1Btn.gameObject.activeSelf)
        {
            Selectedplanet1state1Btn.gameObject.SetActive(false);
            Selectplanet1state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state2Btn.gameObject.activeSelf)
        {
            Selectedplanet1state2Btn.gameObject.SetActive(false);
            Selectplanet1state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state3Btn.gameObject.activeSelf)
        {
            Selectedplanet1state3Btn.gameObject.SetActive(false);
            Selectplanet1state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state1Btn.gameObject.activeSelf)
        {
            Selectedplanet2state1Btn.gameObject.SetActive(false);
            Selectplanet2state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state2Btn.gameObject.activeSelf)
        {
            Selectedplanet2state2Btn.gameObject.SetActive(false);
            Selectplanet2state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state3Btn.gameObject.activeSelf)
        {
            Selectedplanet2state3Btn.gameObject.SetActive(false);
            Selectplanet2state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state1Btn.gameObject.activeSelf)
        {
            Selectedplanet3state1Btn.gameObject.SetActive(false);
            Selectplanet3state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state2Btn.gameObject.activeSelf)
        {
            Selectedplanet3state2Btn.gameObject.SetActive(false);
            Selectplanet3state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state1Btn.gameObject.activeSelf)
        {
            Selectedplanet4state1Btn.gameObject.SetActive(false);
            Selectplanet4state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state2Btn.gameObject.activeSelf)
        {
            Selectedplanet4state2Btn.gameObject.SetActive(false);
            Selectplanet4state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state3Btn.gameObject.activeSelf)
        {
            Selectedplanet4state3Btn.gameObject.SetActive(false);
            Selectplanet4state3Btn.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Stores index 9, the first planet 4 slot, and resets every other owned item to Select.
    /// </summary>
    public void SelectPlanet4State1()
    {
        PlayerPrefs.SetInt("Current Planet", 9);
        Selectplanet4state1Btn.gameObject.SetActive(false);
        Selectedplanet4state1Btn.gameObject.SetActive(true);
        if (!Buyplanet1state1Btn.gameObject.activeSelf)
        {
            Selectedplanet1state1Btn.gameObject.SetActive(false);
            Selectplanet1state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state2Btn.gameObject.activeSelf)
        {
            Selectedplanet1state2Btn.gameObject.SetActive(false);
            Selectplanet1state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state3Btn.gameObject.activeSelf)
        {
            Selectedplanet1state3Btn.gameObject.SetActive(false);
            Selectplanet1state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state1Btn.gameObject.activeSelf)
        {
            Selectedplanet2state1Btn.gameObject.SetActive(false);
            Selectplanet2state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state2Btn.gameObject.activeSelf)
        {
            Selectedplanet2state2Btn.gameObject.SetActive(false);
            Selectplanet2state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state3Btn.gameObject.activeSelf)
        {
            Selectedplanet2state3Btn.gameObject.SetActive(false);
            Selectplanet2state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state1Btn.gameObject.activeSelf)
        {
            Selectedplanet3state1Btn.gameObject.SetActive(false);
            Selectplanet3state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state2Btn.gameObject.activeSelf)
        {
            Selectedplanet3state2Btn.gameObject.SetActive(false);
            Selectplanet3state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state3Btn.gameObject.activeSelf)
        {
            Selectedplanet3state3Btn.gameObject.SetActive(false);
            Selectplanet3state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state2Btn.gameObject.activeSelf)
        {
            Selectedplanet4state2Btn.gameObject.SetActive(false);
            Selectplanet4state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state3Btn.gameObject.activeSelf)
        {
            Selectedplanet4state3Btn.gameObject.SetActive(false);
            Selectplanet4state3Btn.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Stores index 10, which is planet 4 state 2. It leaves only that item out of the reset
    /// checks.
    /// </summary>
    public void SelectPlanet4State2()
    {
        PlayerPrefs.SetInt("Current Planet", 10);
        Selectplanet4state2Btn.gameObject.SetActive(false);
        Selectedplanet4state2Btn.gameObject.SetActive(true);
        if (!Buyplanet1state1Btn.gameObject.activeSelf)
        {
            Selectedplanet1state1Btn.gameObject.SetActive(false);
            Selectplanet1state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state2Btn.gameObject.activeSelf)
        {
            Selectedplanet1state2Btn.gameObject.SetActive(false);
            Selectplanet1state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state3Btn.gameObject.activeSelf)
        {
            Selectedplanet1state3Btn.gameObject.SetActive(false);
            Selectplanet1state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state1Btn.gameObject.activeSelf)
        {
            Selectedplanet2state1Btn.gameObject.SetActive(false);
            Selectplanet2state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state2Btn.gameObject.activeSelf)
        {
            Selectedplanet2state2Btn.gameObject.SetActive(false);
            Selectplanet2state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state3Btn.gameObject.activeSelf)
        {
            Selectedplanet2state3Btn.gameObject.SetActive(false);
            Selectplanet2state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state1Btn.gameObject.activeSelf)
        {
            Selectedplanet3state1Btn.gameObject.SetActive(false);
            Selectplanet3state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state2Btn.gameObject.activeSelf)
        {
            Selectedplanet3state2Btn.gameObject.SetActive(false);
            Selectplanet3state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state3Btn.gameObject.activeSelf)
        {
            Selectedplanet3state3Btn.gameObject.SetActive(false);
            Selectplanet3state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state1Btn.gameObject.activeSelf)
        {
            Selectedplanet4state1Btn.gameObject.SetActive(false);
            Selectplanet4state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state3Btn.gameObject.activeSelf)
        {
            Selectedplanet4state3Btn.gameObject.SetActive(false);
            Selectplanet4state3Btn.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Stores index 11, the last slot. No method here stores a higher value, so Awake's comparisons
    /// against 0 to 11 cover every index these methods write.
    /// </summary>
    public void SelectPlanet4State3()
    {
        PlayerPrefs.SetInt("Current Planet", 11);
        Selectplanet4state3Btn.gameObject.SetActive(false);
        Selectedplanet4state3Btn.gameObject.SetActive(true);
        if (!Buyplanet1state1Btn.gameObject.activeSelf)
        {
            Selectedplanet1state1Btn.gameObject.SetActive(false);
            Selectplanet1state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state2Btn.gameObject.activeSelf)
        {
            Selectedplanet1state2Btn.gameObject.SetActive(false);
            Selectplanet1state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet1state3Btn.gameObject.activeSelf)
        {
            Selectedplanet1state3Btn.gameObject.SetActive(false);
            Selectplanet1state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state1Btn.gameObject.activeSelf)
        {
            Selectedplanet2state1Btn.gameObject.SetActive(false);
            Selectplanet2state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state2Btn.gameObject.activeSelf)
        {
            Selectedplanet2state2Btn.gameObject.SetActive(false);
            Selectplanet2state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet2state3Btn.gameObject.activeSelf)
        {
            Selectedplanet2state3Btn.gameObject.SetActive(false);
            Selectplanet2state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state1Btn.gameObject.activeSelf)
        {
            Selectedplanet3state1Btn.gameObject.SetActive(false);
            Selectplanet3state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state2Btn.gameObject.activeSelf)
        {
            Selectedplanet3state2Btn.gameObject.SetActive(false);
            Selectplanet3state2Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet3state3Btn.gameObject.activeSelf)
        {
            Selectedplanet3state3Btn.gameObject.SetActive(false);
            Selectplanet3state3Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state1Btn.gameObject.activeSelf)
        {
            Selectedplanet4state1Btn.gameObject.SetActive(false);
            Selectplanet4state1Btn.gameObject.SetActive(true);
        }
        if (!Buyplanet4state2Btn.gameObject.activeSelf)
        {
            Selectedplanet4state2Btn.gameObject.SetActive(false);
            Selectplanet4state2Btn.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Buys planet 1 state 2 for 300. Both checks run on their own before the purchase test, so a
    /// player who is short on money and missing the prerequisite sees both popups. Example: with
    /// Money = 1000 and Planet1State1 = 1, 1000 &gt;= 300, so the flag is set, Money becomes 700
    /// and the label reads "700". With Money = 300 the test still passes, because it uses &gt;=,
    /// and Money becomes 0. The item's own flag is not checked; its Buy button being hidden once
    /// owned is what stops a second purchase through the UI.
    /// </summary>
    public void BuyPlanet1State2()
    {
        // The price is a local value inside each Buy method, so changing one item's price means
        // editing only that method.
        int planetPrice = 300;
        // A local copy of the balance, read once. It shadows the money Text field, which is why
        // the label is reached through this.money below.
        int money = PlayerPrefs.GetInt("Money");
        // Only shows the popup and does not return, so the prerequisite check below still runs and
        // can show a second popup.
        if (money < planetPrice)
        {
            notEnoughMoney.gameObject.SetActive(true);
        }
        // Prerequisite: the previous state of the same planet must be owned. A missing key reads
        // as 0 and counts as not owned.
        if (PlayerPrefs.GetInt("Planet1State1") == 0)
        {
            buyPrevious.gameObject.SetActive(true);
        }
        // The purchase needs both conditions. If either fails, PlayerPrefs and the item's buttons
        // stay unchanged and only the popups may change.
        if (money>= planetPrice && PlayerPrefs.GetInt("Planet1State1") != 0)
        {
            // Setting the flag makes the next Awake hide this item's Buy button, and it lets
            // BuyPlanet1State3 pass its prerequisite check.
            PlayerPrefs.SetInt("Planet1State2", 1);
            // Reads Money again instead of using the local copy. Nothing in this method writes
            // Money between the two reads, so both give the same value.
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - planetPrice);
            // Hiding Buy also brings this item into the Select methods' reset checks, because they
            // treat an inactive Buy button as owned. The new item shows Select, not Selected,
            // since buying does not change "Current Planet".
            Buyplanet1state2Btn.gameObject.SetActive(false);
            Selectplanet1state2Btn.gameObject.SetActive(true);
            // Refreshes the label from the stored balance, because the local copy still holds the
            // amount from before the purchase.
            this.money.text = PlayerPrefs.GetInt("Money").ToString();
        }
    }
    /// <summary>
    /// Buys planet 1 state 3 for 1500 and requires Planet1State2. Example: Money = 1200 with state
    /// 2 owned shows only notEnoughMoney, while Money = 2000 leaves 500.
    /// </summary>
    public void BuyPlanet1State3()
    {
        int planetPrice = 1500;
        int money = PlayerPrefs.GetInt("Money");
        if (money < planetPrice)
        {
            notEnoughMoney.gameObject.SetActive(true);
        }
        if (PlayerPrefs.GetInt("Planet1State2") == 0)
        {
            buyPrevious.gameObject.SetActive(true);
        }
        if (money >= planetPrice && PlayerPrefs.GetInt("Planet1State2") != 0)
        {
            PlayerPrefs.SetInt("Planet1State3", 1);
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - planetPrice);
            Buyplanet1state3Btn.gameObject.SetActive(false);
            Selectplanet1state3Btn.gameObject.SetActive(true);
            this.money.text = PlayerPrefs.GetInt("Money").ToString();
        }
    }
    /// <summary>
    /// Buys planet 2 state 1 for 3000. As the first state of its planet it has no prerequisite and
    /// never shows buyPrevious. Money is its only condition, so it can be bought before any planet
    /// 1 upgrade.
    /// </summary>
    public void BuyPlanet2State1()
    {
        int planetPrice = 3000;
        int money = PlayerPrefs.GetInt("Money");
        if (money < planetPrice)
        {
            notEnoughMoney.gameObject.SetActive(true);
        }
        // This is the complement of the check above, so exactly one of the two blocks runs on each
        // call.
        if (money >= planetPrice)
        {
            PlayerPrefs.SetInt("Planet2State1", 1);
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - planetPrice);
            Buyplanet2state1Btn.gameObject.SetActive(false);
            Selectplanet2state1Btn.gameObject.SetActive(true);
            this.money.text = PlayerPrefs.GetInt("Money").ToString();
        }
    }
    /// <summary>
    /// Buys planet 2 state 2 for 5000 and requires Planet2State1, with the same flow as
    /// BuyPlanet1State2. Example: Money = 6000 and Planet2State1 = 1 leaves 1000.
    /// </summary>
    public void BuyPlanet2State2()
    {
        int planetPrice = 5000;
        int money = PlayerPrefs.GetInt("Money");
        if (money < planetPrice)
        {
            notEnoughMoney.gameObject.SetActive(true);
        }
        if (PlayerPrefs.GetInt("Planet2State1") == 0)
        {
            buyPrevious.gameObject.SetActive(true);
        }
        if (money >= planetPrice && PlayerPrefs.GetInt("Planet2State1") != 0)
        {
            PlayerPrefs.SetInt("Planet2State2", 1);
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - planetPrice);
            Buyplanet2state2Btn.gameObject.SetActive(false);
            Selectplanet2state2Btn.gameObject.SetActive(true);
            this.money.text = PlayerPrefs.GetInt("Money").ToString();
        }
    }
    /// <summary>
    /// Buys planet 2 state 3 for 7500 and requires Planet2State2. Only the state directly before it
    /// is checked; Planet2State1 is not read here.
    /// </summary>
    public void BuyPlanet2State3()
    {
        int planetPrice = 7500;
        int money = PlayerPrefs.GetInt("Money");
        if (money < planetPrice)
        {
            notEnoughMoney.gameObject.SetActive(true);
        }
        if (PlayerPrefs.GetInt("Planet2State2") == 0)
        {
            buyPrevious.gameObject.SetActive(true);
        }
        if (money >= planetPrice && PlayerPrefs.GetInt("Planet2State2") != 0)
        {
            PlayerPrefs.SetInt("Planet2State3", 1);
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - planetPrice);
            Buyplanet2state3Btn.gameObject.SetActive(false);
            Selectplanet2state3Btn.gameObject.SetActive(true);
            this.money.text = PlayerPrefs.GetInt("Money").ToString();
        }
    }
    /// <summary>
    /// Buys planet 3 state 1 for 10000 with no prerequisite, like BuyPlanet2State1. Example: Money
    /// = 12000 leaves 2000, and Money = 9999 shows notEnoughMoney and changes nothing else.
    /// </summary>
    public void BuyPlanet3State1()
    {
        int planetPrice = 10000;
        int money = PlayerPrefs.GetInt("Money");
        if (money < planetPrice)
        {
            notEnoughMoney.gameObject.SetActive(true);
        }
        if (money >= planetPrice)
        {
            PlayerPrefs.SetInt("Planet3State1", 1);
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - planetPrice);
            Buyplanet3state1Btn.gameObject.SetActive(false);
            Selectplanet3state1Btn.gameObject.SetActive(true);
            this.money.text = PlayerPrefs.GetInt("Money").ToString();
        }
    }
    /// <summary>
    /// Buys planet 3 state 2 for 13000 and requires Planet3State1. A player with 20000 who has not
    /// bought state 1 sees only buyPrevious.
    /// </summary>
    public void BuyPlanet3State2()
    {
        int planetPrice = 13000;
        int money = PlayerPrefs.GetInt("Money");
        if (money < planetPrice)
        {
            notEnoughMoney.gameObject.SetActive(true);
        }
        if (PlayerPrefs.GetInt("Planet3State1") == 0)
        {
            buyPrevious.gameObject.SetActive(true);
        }
        if (money >= planetPrice && PlayerPrefs.GetInt("Planet3State1") != 0)
        {
            PlayerPrefs.SetInt("Planet3State2", 1);
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - planetPrice);
            Buyplanet3state2Btn.gameObject.SetActive(false);
            Selectplanet3state2Btn.gameObject.SetActive(true);
            this.money.text = PlayerPrefs.GetInt("Money").ToString();
        }
    }
    /// <summary>
    /// Buys planet 3 state 3 for 16000 and requires Planet3State2. Example: Money = 16000 with
    /// state 2 owned passes the &gt;= test and leaves 0.
    /// </summary>
    public void BuyPlanet3State3()
    {
        int planetPrice = 16000;
        int money = PlayerPrefs.GetInt("Money");
        if (money < planetPrice)
        {
            notEnoughMoney.gameObject.SetActive(true);
        }
        if (PlayerPrefs.GetInt("Planet3State2") == 0)
        {
            buyPrevious.gameObject.SetActive(true);
        }
        if (money >= planetPrice && PlayerPrefs.GetInt("Planet3State2") != 0)
        {
            PlayerPrefs.SetInt("Planet3State3", 1);
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - planetPrice);
            Buyplanet3state3Btn.gameObject.SetActive(false);
            Selectplanet3state3Btn.gameObject.SetActive(true);
            this.money.text = PlayerPrefs.GetInt("Money").ToString();
        }
    }
    /// <summary>
    /// Buys planet 4 state 1 for 20000. It is a first state, so money is the only condition and
    /// buyPrevious is never shown.
    /// </summary>
    public void BuyPlanet4State1()
    {
        int planetPrice = 20000;
        int money = PlayerPrefs.GetInt("Money");
        if (money < planetPrice)
        {
            notEnoughMoney.gameObject.SetActive(true);
        }
        if (money >= planetPrice)
        {
            PlayerPrefs.SetInt("Planet4State1", 1);
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - planetPrice);
            Buyplanet4state1Btn.gameObject.SetActive(false);
            Selectplanet4state1Btn.gameObject.SetActive(true);
            this.money.text = PlayerPrefs.GetInt("Money").ToString();
        }
    }
    /// <summary>
    /// Buys planet 4 state 2 for 25000 and requires Planet4State1, with the same two popup checks
    /// and combined purchase test as the other later states.
    /// </summary>
    public void BuyPlanet4State2()
    {
        int planetPrice = 25000;
        int money = PlayerPrefs.GetInt("Money");
        if (money < planetPrice)
        {
            notEnoughMoney.gameObject.SetActive(true);
        }
        if (PlayerPrefs.GetInt("Planet4State1") == 0)
        {
            buyPrevious.gameObject.SetActive(true);
        }
        if (money >= planetPrice && PlayerPrefs.GetInt("Planet4State1") != 0)
        {
            PlayerPrefs.SetInt("Planet4State2", 1);
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - planetPrice);
            Buyplanet4state2Btn.gameObject.SetActive(false);
            Selectplanet4state2Btn.gameObject.SetActive(true);
            this.money.text = PlayerPrefs.GetInt("Money").ToString();
        }
    }
    /// <summary>
    /// Buys planet 4 state 3 for 30000, the highest price, and requires Planet4State2. Buying all
    /// eleven priced items costs 300 + 1500 + 3000 + 5000 + 7500 + 10000 + 13000 + 16000 + 20000 +
    /// 25000 + 30000 = 131300 in total.
    /// </summary>
    public void BuyPlanet4State3()
    {
        int planetPrice = 30000;
        int money = PlayerPrefs.GetInt("Money");
        if (money < planetPrice)
        {
            notEnoughMoney.gameObject.SetActive(true);
        }
        if (PlayerPrefs.GetInt("Planet4State2") == 0)
        {
            buyPrevious.gameObject.SetActive(true);
        }
        if (money >= planetPrice && PlayerPrefs.GetInt("Planet4State2") != 0)
        {
            PlayerPrefs.SetInt("Planet4State3", 1);
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - planetPrice);
            Buyplanet4state3Btn.gameObject.SetActive(false);
            Selectplanet4state3Btn.gameObject.SetActive(true);
            this.money.text = PlayerPrefs.GetInt("Money").ToString();
        }
    }
    /// <summary>
    /// Hides both popups at once, whichever of them were shown. The Buy methods never hide either
    /// one, so a popup stays visible until this runs.
    /// </summary>
    public void GetBack()
    {
        notEnoughMoney.gameObject.SetActive(false);
        buyPrevious.gameObject.SetActive(false);
    }
}
