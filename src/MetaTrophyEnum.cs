/*
 * Defines the fixed set of trophies as static fields, each built with the next value of a shared
 * counter and appended to a shared array as it is constructed. Lookup by id, the trophy count and
 * the full list all read that counter and array. Static initializers run in declaration order, so
 * the whole set exists once the class is first touched.
 */
using UnityEngine;
using System;

[System.Serializable]
public class MetaTrophyEnum
	{	
	/// <summary>
	/// Declared above the trophies on purpose: static initializers run top to bottom, and this must
	/// hold 0 before the first trophy takes its id. After the last trophy it equals the count, 30.
	/// </summary>
	[NonSerialized] private static int _trophyId = 0;
	
		/// <summary>
		/// Must also be initialized before any trophy field; if it still held null, the
		/// constructor's null check would silently skip registration.
		/// </summary>
		[NonSerialized] private static UnityScript.Lang.Array _allTrophies = new UnityScript.Lang.Array();
		
		/// <summary>
		/// Passed a null array, so it is never registered and does not consume a counter value; its
		/// id of -1 can never match a registered id, which start at 0.
		/// </summary>
		[NonSerialized] public static MetaTrophy NULL_TROPHY = new MetaTrophy( -1 , null , -1 , -1 , (MetaExternalAchievement)null );
		
		/// <summary>
		/// Each id is the counter's value before increment, so ids follow declaration position:
		/// this one gets 0, the next 1, and so on.
		/// </summary>
		[NonSerialized] public static MetaTrophy TROPHY_1 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_1 , DM_TextFactory.ID_TROPHY_DESC_1 , MetaExternalItemEnum.META_ACH1 );
		[NonSerialized] public static MetaTrophy TROPHY_2 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_2 , DM_TextFactory.ID_TROPHY_DESC_2 , MetaExternalItemEnum.META_ACH2 );
		[NonSerialized] public static MetaTrophy TROPHY_3 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_3 , DM_TextFactory.ID_TROPHY_DESC_3 , MetaExternalItemEnum.META_ACH3 );
		[NonSerialized] public static MetaTrophy TROPHY_4 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_4 , DM_TextFactory.ID_TROPHY_DESC_4 , MetaExternalItemEnum.META_ACH4 );
		[NonSerialized] public static MetaTrophy TROPHY_5 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_5 , DM_TextFactory.ID_TROPHY_DESC_5 , MetaExternalItemEnum.META_ACH5 );
		/// <summary>
		/// Declared before TROPHY_6, so by position it gets id 5 and is paired with META_ACH6,
		/// while TROPHY_6 below gets id 6 with META_ACH7.
		/// </summary>
		[NonSerialized] public static MetaTrophy TROPHY_7 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_7 , DM_TextFactory.ID_TROPHY_DESC_7 , MetaExternalItemEnum.META_ACH6 );
		[NonSerialized] public static MetaTrophy TROPHY_6 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_6 , DM_TextFactory.ID_TROPHY_DESC_6, MetaExternalItemEnum.META_ACH7 );
		[NonSerialized] public static MetaTrophy TROPHY_8 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_8 , DM_TextFactory.ID_TROPHY_DESC_8 , MetaExternalItemEnum.META_ACH8 );
		[NonSerialized] public static MetaTrophy TROPHY_9 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_9 , DM_TextFactory.ID_TROPHY_DESC_9 , MetaExternalItemEnum.META_ACH9 );
		[NonSerialized] public static MetaTrophy TROPHY_10 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_10 , DM_TextFactory.ID_TROPHY_DESC_10 , MetaExternalItemEnum.META_ACH10 );
		[NonSerialized] public static MetaTrophy TROPHY_11 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_11 , DM_TextFactory.ID_TROPHY_DESC_11 , MetaExternalItemEnum.META_ACH11 );
		[NonSerialized] public static MetaTrophy TROPHY_12 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_12 , DM_TextFactory.ID_TROPHY_DESC_12 , MetaExternalItemEnum.META_ACH12 );
		[NonSerialized] public static MetaTrophy TROPHY_13 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_13 , DM_TextFactory.ID_TROPHY_DESC_13 , MetaExternalItemEnum.META_ACH13 );
		[NonSerialized] public static MetaTrophy TROPHY_14 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_14 , DM_TextFactory.ID_TROPHY_DESC_14 , MetaExternalItemEnum.META_ACH14 );
		[NonSerialized] public static MetaTrophy TROPHY_15 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_15 , DM_TextFactory.ID_TROPHY_DESC_15 , MetaExternalItemEnum.META_ACH15 );
		[NonSerialized] public static MetaTrophy TROPHY_16 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_16 , DM_TextFactory.ID_TROPHY_DESC_16 , MetaExternalItemEnum.META_ACH16 );
		[NonSerialized] public static MetaTrophy TROPHY_17 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_17 , DM_TextFactory.ID_TROPHY_DESC_17 , MetaExternalItemEnum.META_ACH17 );
		[NonSerialized] public static MetaTrophy TROPHY_18 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_18 , DM_TextFactory.ID_TROPHY_DESC_18 , MetaExternalItemEnum.META_ACH18 );
		[NonSerialized] public static MetaTrophy TROPHY_19 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_19 , DM_TextFactory.ID_TROPHY_DESC_19 , MetaExternalItemEnum.META_ACH19 );
		[NonSerialized] public static MetaTrophy TROPHY_20 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_20 , DM_TextFactory.ID_TROPHY_DESC_20 , MetaExternalItemEnum.META_ACH20 );
		[NonSerialized] public static MetaTrophy TROPHY_21 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_21 , DM_TextFactory.ID_TROPHY_DESC_21 , MetaExternalItemEnum.META_ACH21 );
		[NonSerialized] public static MetaTrophy TROPHY_22 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_22 , DM_TextFactory.ID_TROPHY_DESC_22 , MetaExternalItemEnum.META_ACH22 );
		[NonSerialized] public static MetaTrophy TROPHY_23 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_23 , DM_TextFactory.ID_TROPHY_DESC_23 , MetaExternalItemEnum.META_ACH23 );
		[NonSerialized] public static MetaTrophy TROPHY_24 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_24 , DM_TextFactory.ID_TROPHY_DESC_24 , MetaExternalItemEnum.META_ACH24 );
		[NonSerialized] public static MetaTrophy TROPHY_25 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_25 , DM_TextFactory.ID_TROPHY_DESC_25 , MetaExternalItemEnum.META_ACH25 );
		[NonSerialized] public static MetaTrophy TROPHY_26 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_26 , DM_TextFactory.ID_TROPHY_DESC_26 , MetaExternalItemEnum.META_ACH26 );
		[NonSerialized] public static MetaTrophy TROPHY_27 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_27 , DM_TextFactory.ID_TROPHY_DESC_27 , MetaExternalItemEnum.META_ACH27 );
		[NonSerialized] public static MetaTrophy TROPHY_28 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_28 , DM_TextFactory.ID_TROPHY_DESC_28 , MetaExternalItemEnum.META_ACH28 );
		[NonSerialized] public static MetaTrophy TROPHY_29 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_29 , DM_TextFactory.ID_TROPHY_DESC_29 , MetaExternalItemEnum.META_ACH29 );
		/// <summary>
		/// Thirtieth field, so it receives id 29 and leaves the counter at 30.
		/// </summary>
		[NonSerialized] public static MetaTrophy TROPHY_30 = new MetaTrophy( _trophyId++ , _allTrophies , DM_TextFactory.ID_TROPHY_TITLE_30 , DM_TextFactory.ID_TROPHY_DESC_30 , MetaExternalItemEnum.META_ACH30 );
		
		/// <summary>
		/// Carries no state of its own; everything this class exposes is static.
		/// </summary>
		public MetaTrophyEnum()
		{
			// constructor
		}
		
		/// <summary>
		/// Linear scan of the registry in insertion order, returning the first trophy whose id
		/// matches; ids are unique by construction, so at most one can match. An unknown id,
		/// including -1, falls through to NULL_TROPHY rather than null, so callers can read its
		/// fields without a null check.
		/// </summary>
		public static MetaTrophy GetAchById(int id)
		{
			for( int i = 0; i < _allTrophies.length; i++)
			{
				// Elements come back from the untyped array as object and must be cast before
				// reading the id.
				if( (_allTrophies[i] as MetaTrophy).id == id )
					return (_allTrophies[i] as MetaTrophy);
			}
			
			return NULL_TROPHY;
		}
		
		/// <summary>
		/// The counter doubles as the count because every increment is paired with exactly one
		/// registration, giving 30.
		/// </summary>
		public static int getnumTrophies() {
		    return _trophyId;
		}
		
		/// <summary>
		/// Returns the registry object itself, so anything a caller pushes into or removes from it
		/// changes what GetAchById searches.
		/// </summary>
		public static UnityScript.Lang.Array getallTrophies() {
		    return _allTrophies;
		}
	}
