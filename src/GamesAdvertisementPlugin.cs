/*
 * Copies this component's image and link lists into static fields and sets the banner's
 * proceedingCheck flag.
 */
using System.Collections.Generic;
using UnityEngine;

public class GamesAdvertisementPlugin : MonoBehaviour
{
    public static List<Sprite> preLoadedImages;
    public static List<string> playStoreURL;
    public List<Sprite> images;
    public List<string> playStoreLinks;

    void Start()
    {
        preLoadedImages = images;
        playStoreURL = playStoreLinks;
        // The flag is true only when at least one image is set; a null images list throws here.
        GamesAdvertisementBanner.proceedingCheck = preLoadedImages.Count > 0;
    }
}
