using System;
using System.Xml;
using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// Maps game-side names to service ids from the bundled AndroidResources XML. Names are stored and
/// looked up upper case, so lookups ignore case.
/// </summary>
public static class GoogleResources
{
	private static readonly string ANDROID_RESOURCES = "AndroidResources/AndroidResources";

	private static bool m_IsTableReady = false;
	private static Dictionary<string, string> m_ResourceTable = new Dictionary<string, string>();

	/// <summary>
	/// Returns an empty string for unknown names, and a null id throws. Until a load succeeds,
	/// every call tries to load again.
	/// </summary>
	public static string GetResource( string inResourceID )
	{
		// lazy load our table
		if ( !m_IsTableReady )
			ReadXMLFile();

		// convert the gameid or whaterver to upper case
		return GetResourceFromTable( inResourceID.ToUpper() );
	}

	private static string GetResourceFromTable( string inResourceID )
	{
		string value;
		bool foundit = m_ResourceTable.TryGetValue( inResourceID, out value );

		if ( !foundit )
		{
			return string.Empty;
		}

		return value;
	}

	private static void FillResourceTable( XmlDocument xmldoc )
	{
		XmlNode node = xmldoc.SelectSingleNode( "//resources" );
		foreach ( XmlNode n in node.ChildNodes )
		{
			switch ( n.Name.ToLower() )
			{
			// this is currently the only kind of resources node we are interested in:
			case "string":
				AddNodeToTable( n );
				break;

			default:
				break;
			}
		}
	}

	private static void AddNodeToTable( XmlNode node )
	{
		// A string node without a name attribute throws here, and a name repeated after
		// upper-casing makes Add throw. Either ends the load in the catch below, with the table
		// partly filled and not marked ready; the next load fills it again from empty.
		string name = node.Attributes[ "name" ].Value;
		if ( name == "app_id" ) // this is not in our ID list since it is a common kid in this node.
		{
			return;
		}

		string val = node.InnerText;
		m_ResourceTable.Add( name.ToUpper(), val );
	}

	private static void ReadXMLFile()
	{
		// protect against multiple reads.
		if ( m_IsTableReady )
			return;

		// load xml resource.
		TextAsset textAsset = (TextAsset) Resources.Load( ANDROID_RESOURCES, typeof( TextAsset ) );
		// A missing asset leaves the table not ready, so the next lookup tries again.
		if ( textAsset == null )
		{
			return;
		}

		try
		{
			// Parse XML from text file and get all resource nodes.
			XmlDocument xmldoc = new XmlDocument();
			// With no resolver, external references in the text are not resolved.
			xmldoc.XmlResolver = null;
			xmldoc.LoadXml( textAsset.text );

			// and set up our table, if the file is there...
			m_ResourceTable.Clear();
			FillResourceTable( xmldoc );
			// Set only after the whole table is filled, so a failed parse is retried on the next
			// lookup.
			m_IsTableReady = true;
		}
		catch ( Exception ex )
		{
			Debug.LogError( "Error loading GoogleResources: " + ex.Message );
		}
	}
}
