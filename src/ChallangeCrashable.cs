/*
 * Handles a crash by saving the challenge score through the manager singleton, then, two seconds
 * later, disabling the MeshCollider of each non-null part.
 */
using UnityEngine;

public class ChallangeCrashable : MonoBehaviour
{
    public GameObject[] parts;

    private const float DESTROY_TIME = 2f;

    public void OnCrash()
    {
        MySingleton<Manager>.Instance.guiChallangeModeLogic.crashableChallengeManager.SaveScore();
        // Invoke looks up the method by its string name, so renaming it breaks the delayed call.
        Invoke("DestroyChallangeCrashable", DESTROY_TIME);

    }

    void DestroyChallangeCrashable()
    {
        for (int i = 0; i < parts.Length; i++)

        {
            if (parts[i] != null)
            {
                parts[i].GetComponent<MeshCollider>().enabled = false;
            }
        }
    }
}
