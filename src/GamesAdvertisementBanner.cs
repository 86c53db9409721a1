/*
 * Shows one preloaded advertisement sprite on this object's button and opens its store link when
 * clicked. Setup waits in Update until the static proceedingCheck flag is set, then runs once;
 * each later disable moves to the next entry, wrapping to the first.
 */
using UnityEngine;
using UnityEngine.UI;

public class GamesAdvertisementBanner : MonoBehaviour
{
    public static bool proceedingCheck = false;
    public Image bannerImage;
    public int indexOfList;
    public string bannerPlayStoreLink = string.Empty;

    bool componentCheck;
    bool isUpdated;

    void Start()
    {
    }

    void Update()
    {
        if (proceedingCheck && !isUpdated)
        {
            isUpdated = true;
            // componentCheck stops the Image from being added twice, and the Button's target
            // graphic is pointed at it.
            if (!componentCheck && GamesAdvertisementPlugin.preLoadedImages.Count > 0)
            {
                componentCheck = true;
                bannerImage = gameObject.AddComponent<Image>();
                bannerImage.preserveAspect = true;
                GetComponent<Button>().targetGraphic = bannerImage;
            }
            // Clamps an out-of-range index to the last entry, so index 5 with three images becomes
            // 2.
            if (indexOfList >= GamesAdvertisementPlugin.preLoadedImages.Count)
            {
                indexOfList = GamesAdvertisementPlugin.preLoadedImages.Count - 1;
            }
            bannerImage.sprite = GamesAdvertisementPlugin.preLoadedImages[indexOfList];
            bannerPlayStoreLink = GamesAdvertisementPlugin.playStoreURL[indexOfList];
        }
    }

    public void OpenLinkOnClick()
    {
        // The link stays empty until setup runs, so clicks before then do nothing.
        if (bannerPlayStoreLink != string.Empty)
        {
            Application.OpenURL(bannerPlayStoreLink);
        }
    }

    void OnDisable()
    {
        if (isUpdated)
        {
            indexOfList++;
            // The wrap is checked against the URL count, so index 2 with three URLs steps to 3 and
            // resets to 0.
            if (indexOfList >= GamesAdvertisementPlugin.playStoreURL.Count)
            {
                indexOfList = 0;
            }
            bannerImage.sprite = GamesAdvertisementPlugin.preLoadedImages[indexOfList];
            bannerPlayStoreLink = GamesAdvertisementPlugin.playStoreURL[indexOfList];
        }
    }
}
