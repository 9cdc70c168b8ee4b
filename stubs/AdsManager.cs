// Stand-in for the ad service: no ad network is reached.
public class AdsManager : MonoBehaviour
{
    public void ShowBanner() => Console.WriteLine("banner shown");
}
