/*
 * Requests no review and only logs that the platform is not supported.
 */
using UnityEngine;

public static class IOSReviewRequest
{
    public static void RequestReview()
    {
        Debug.Log("Native iOS review request wasn't performed due to incompatible platform.");
    }
}
