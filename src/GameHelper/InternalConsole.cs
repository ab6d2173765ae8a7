/*
 * Keeps an in-memory list of console lines and raises an event with the line index whenever one is
 * added or rewritten. init must run first; it creates the list and writes its own line at index 0.
 * addMessage returns the new index, which callers keep for changeMessage.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GameHelper
{
public static class InternalConsole {
	private static List<string> listMessages;
	
	public static event delegate_InternalConsole_OnAddMessage OnAddMessage;
	public static event delegate_InternalConsole_OnChangeMessage OnChangeMessage;

	public static void init() {
		listMessages = new List<string>();
		addMessage( "initialize console" );
	}
	
	
	public static int addMessage( string message ) {		
		listMessages.Add( message );
		
		if(OnAddMessage != null) {
			OnAddMessage( listMessages.Count - 1 );
		}
		return listMessages.Count - 1;
	}
	
	public static int getCount() {
		return listMessages.Count;
	}
	
	public static string getMessage( int entryIndex ) {
		return listMessages[ entryIndex ];
	}	
	
	/// <summary>
	/// An index outside the list throws ArgumentOutOfRangeException. Indices taken before a second
	/// init no longer point to the same lines.
	/// </summary>
	public static void changeMessage( int entryIndex, string message ) {
		listMessages[ entryIndex ] = message;
		
		if(OnChangeMessage != null) {
			OnChangeMessage( entryIndex );
		}
	}		
}
}
