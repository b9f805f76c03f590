/*
 * Keeps one shared list of Metadata entries, found and removed by file path, temp file path or
 * document marker. Lookups never return null. When nothing matches they return a new Metadata, and
 * AddMetadata treats a result with an empty file path as no match. UpdateMetadata is a delete
 * followed by an add.
 */
using System;
using System.Collections;
using com.mellara.entity;
namespace com.mellara.global
{
	public class MetadataList
	{
		private static MetadataList instance;

		private MetadataList()
		{
		}

		/// <summary>
		/// The instance is created on the first call, and every later call returns that same
		/// object.
		/// </summary>
		public static MetadataList GetInstance()
		{
			if (MetadataList.instance == null)
			{
				MetadataList.instance = new MetadataList();
			}
			return MetadataList.instance;
		}

		/// <summary>
		/// Adding is refused, with false, when an entry with the same file path is already present.
		/// </summary>
		public bool AddMetadata(Metadata metadata)
		{
			Metadata existing = this.GetMetadataByFilePath(metadata.strFilePath);
			if (existing.strFilePath.Length == 0)
			{
				this.alMetadataList.Add(metadata);
				return true;
			}
			return false;
		}

		public Metadata GetMetadata(int iIndex)
		{
			if (iIndex >= this.alMetadataList.Count)
			{
				return new Metadata();
			}
			return (Metadata)this.alMetadataList[iIndex];
		}

		/// <summary>
		/// Returns the first entry whose marker matches.
		/// </summary>
		public Metadata GetMetadataByDocumentMarker(string DocumentMarker)
		{
			Metadata metadata = new Metadata();
			for (int i = 0; i < this.alMetadataList.Count; i++)
			{
				metadata = (Metadata)this.alMetadataList[i];
				if (metadata.strDocumentMarker == DocumentMarker)
				{
					return metadata;
				}
			}
			return new Metadata();
		}

		public Metadata GetMetadataByFilePath(string strFilePath)
		{
			for (int i = 0; i < this.alMetadataList.Count; i++)
			{
				Metadata metadata = (Metadata)this.alMetadataList[i];
				if (metadata.strFilePath == strFilePath)
				{
					return metadata;
				}
			}
			return new Metadata();
		}

		public Metadata GetMetadataByTempFilePath(string strTempFilePath)
		{
			for (int i = 0; i < this.alMetadataList.Count; i++)
			{
				Metadata metadata = (Metadata)this.alMetadataList[i];
				if (metadata.strTempFilePath == strTempFilePath)
				{
					return metadata;
				}
			}
			return new Metadata();
		}

		public int DeleteMetadataByDocumentMarker(string strDocumentMarker)
		{
			int count = 0;
			// The delete loops step i back after each RemoveAt so the element that moves into slot
			// i is still checked. With matches at 2 and 3, both are removed and 2 is returned.
			for (int i = 0; i < this.alMetadataList.Count; i++)
			{
				Metadata metadata = (Metadata)this.alMetadataList[i];
				if (metadata.strDocumentMarker == strDocumentMarker)
				{
					this.alMetadataList.RemoveAt(i);
					i--;
					count++;
				}
			}
			return count;
		}

		public int DeleteMetadataByIndex(int iIndex)
		{
			if (iIndex < this.alMetadataList.Count)
			{
				this.alMetadataList.RemoveAt(iIndex);
				return 1;
			}
			return 0;
		}

		public int DeleteMetadataByFilePath(string strFilePath)
		{
			int count = 0;
			for (int i = 0; i < this.alMetadataList.Count; i++)
			{
				Metadata metadata = (Metadata)this.alMetadataList[i];
				if (metadata.strFilePath == strFilePath)
				{
					this.alMetadataList.RemoveAt(i);
					i--;
					count++;
				}
			}
			return count;
		}

		public int DeleteMetadataByTempFilePath(string strTempFilePath)
		{
			int count = 0;
			for (int i = 0; i < this.alMetadataList.Count; i++)
			{
				Metadata metadata = (Metadata)this.alMetadataList[i];
				if (metadata.strTempFilePath == strTempFilePath)
				{
					this.alMetadataList.RemoveAt(i);
					i--;
					count++;
				}
			}
			return count;
		}

		/// <summary>
		/// Replaces the list with a new, empty one.
		/// </summary>
		public bool CleanMetadataList()
		{
			this.alMetadataList = new ArrayList();
			return true;
		}

		/// <summary>
		/// The deleted entry is re-added at the end of the list, so updating changes its index.
		/// </summary>
		public bool UpdateMetadata(Metadata metadata)
		{
			if (metadata.strFilePath.Length == 0)
			{
				return false;
			}
			this.DeleteMetadataByFilePath(metadata.strFilePath);
			this.AddMetadata(metadata);
			return true;
		}

		/// <summary>
		/// The list is public and holds Metadata objects, which every getter casts back out.
		/// </summary>
		public ArrayList alMetadataList = new ArrayList();
	}
}
