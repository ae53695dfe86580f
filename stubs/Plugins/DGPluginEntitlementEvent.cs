// Stand-in for the publisher plug-in's entitlement event: the ids of what the player has bought.
public delegate void DGPluginEntitlementEvent(string[] entitlements);
