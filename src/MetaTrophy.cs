/*
 * Holds one trophy's id, title and description text ids, premium flag and optional external
 * achievement, all set at construction and read-only afterwards; given a non-null array, either
 * constructor appends the new instance to it, which fills a shared registry.
 */
using UnityEngine;
using System;

[System.Serializable]
public class MetaTrophy
	{
		private int _id;
		private int _titleId;
		private int _descId;
		private bool _isPremium = false;
		private MetaExternalAchievement _metaAch = null;

		
		public MetaTrophy( int id , UnityScript.Lang.Array refArray , int titleId , int descId, MetaExternalAchievement metaAch )
		{
			_id = id;
			_titleId = titleId;
			_descId = descId;
			_isPremium = false;
			_metaAch = metaAch;
			
			if( refArray != null  )
				refArray.push(this);
				
		}
		
		/// <summary>
		/// This overload leaves the external achievement null and is the only one that takes a
		/// premium flag.
		/// </summary>
		public MetaTrophy( int id , UnityScript.Lang.Array refArray , int titleId , int descId, bool isPremium )
		{
			_id = id;
			_titleId = titleId;
			_descId = descId;
			_isPremium = isPremium;

			if( refArray != null  )
				refArray.push(this);
				
		}

		public virtual int titleId
		{
			get { return _titleId; }
		}

		public virtual int descId
		{
			get { return _descId; }
		}

		public virtual int id
		{
			get { return _id; }
		}

		public virtual bool isPremium
		{
			get { return _isPremium; }
		}

		public virtual MetaExternalAchievement metaAch
		{
			get { return _metaAch; }
		}
	}
