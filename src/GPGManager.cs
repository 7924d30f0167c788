using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.UI;

public class GPGManager : MonoBehaviour
{
    public static GPGManager instance;
    /// <summary>
    /// Set only by the Authenticate callback; every show and report method does nothing while it is
    /// false.
    /// </summary>
    private bool is_UserLogin;

    void Awake()
    {
        // this is a singleton class, so if there is no instance 
        if (instance == null) 
        {
            instance = this;
            // To avoid destroying this gameobject, we use the below method
            DontDestroyOnLoad(instance);

            PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
                .Build();
            // Established configuration through the SDK
            PlayGamesPlatform.InitializeInstance(config);
            // Activate routes the Social calls below through Play Games.
            PlayGamesPlatform.Activate();
        }
        else
        {
            Destroy(this.gameObject);
        }

    }
    

    void Start()
    {
        Login();
    }

    public bool get_isUserlogin()
    {
        return is_UserLogin;
    }

    public void Login()
    {
        //checks if a user is auntheticated, so not to re-authenticate him
        if (Social.localUser.authenticated)
        {
            return;
        }
        
        // The result arrives asynchronously, so is_UserLogin changes only when this callback runs.
        Social.localUser.Authenticate((bool sucess) =>
        {
            if (sucess)
            {
                print("Logged in");
                is_UserLogin = true;
            }
            else
            {
                print("failed to logged in");
                is_UserLogin = false;
            }
        });
    }


    public void showLeadBoard()
    {
        if (is_UserLogin)
        {
            Social.ShowLeaderboardUI();
        }
    }

    public void report_LeaderBoardScore(int score)
    {
        if (is_UserLogin)
        {
            //Provide your leadeboard ID here, which can be obtained from the Google Play console
            Social.ReportScore(score, "your_googleLeaderboard_ID", (bool sucess) =>
              {
              });
        }
    }

    public void report_ProgressScore(int score)
    {
        if (is_UserLogin)
        {

            //Provide your achivement ID here, which can be obtained from the Google Play console
            PlayGamesPlatform.Instance.IncrementAchievement("your_googleAchievement_ID", score, (bool sucess) =>
            {
            });
        }

    }

    public void showAcheivement()
    {
        if (is_UserLogin)
        {
            Social.ShowAchievementsUI();
        }
    }


}
