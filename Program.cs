/*
 * Builds a plugin object that publishes two sprites and two store links, then a banner object with
 * a Button, and runs two rounds of Update, printing the shown sprite's name, clicking, and
 * disabling.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

GameObject pluginObject = new GameObject();
GamesAdvertisementPlugin plugin = pluginObject.AddComponent<GamesAdvertisementPlugin>();
plugin.images = new List<Sprite> { new Sprite { name = "racing" }, new Sprite { name = "puzzle" } };
plugin.playStoreLinks = new List<string> { "market://details?id=racing", "market://details?id=puzzle" };
// Start runs before any banner message, so the static lists and the banner's proceedingCheck flag
// are set first.
pluginObject.SendMessage("Start");

GameObject bannerObject = new GameObject();
bannerObject.AddComponent<Button>();
GamesAdvertisementBanner banner = bannerObject.AddComponent<GamesAdvertisementBanner>();
// No argument gives slot 0; a non-numeric argument makes int.Parse throw.
banner.indexOfList = args.Length > 0 ? int.Parse(args[0]) : 0;
for (int i = 0; i < 2; i++)
{
    bannerObject.SendMessage("Update");
    Console.WriteLine("Banner shows " + banner.bannerImage.sprite.name);
    banner.OpenLinkOnClick();
    bannerObject.SendMessage("OnDisable");
}
