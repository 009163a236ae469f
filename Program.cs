// The start, doing the engine's part: dotnet run -- SECONDS REWARD...
using UnityEngine;

MyGameManagerController.GetInstance();
foreach (string reward in args[1..])
{
    MyGameManagerController.GetInstance().ShowVideoAd(() => Debug.Log("reward: " + reward));
}
for (int i = 0; i < int.Parse(args[0]); i++)
{
    MonoBehaviour.Frame(1);
}
