using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

public class GPG_UIHandler : MonoBehaviour      //This script is carried by the Game Controller in the MenuScene
{

    public GameObject sign_inBtn;

    public void sign_in()
    {

        //check if the user is already authenticated
        //this is important if our menu design has a login/logout button
        if (GPGManager.instance.get_isUserlogin())
        {
            sign_inBtn.SetActive(false);
        }


        GPGManager.instance.Login();
    }


    // Show the leaderboard
    public void show_Leaderboard()
    {
        GPGManager.instance.showLeadBoard();
    }


    // Show all acheivements which we have created from GooglePlayConsole
    public void show_Achievement()
    {
        GPGManager.instance.showAcheivement();
    }
}
