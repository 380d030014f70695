/*
 * Runs a deleted-file search on a background thread, reports each hit to subscribers through
 * events, and then lets callers restore or read the start of a found file by its id.
 * StartDeletedFileSearch passes the drive and window handle to a worker thread, which fills hDrive
 * and hFileEnum. RecoverFile and both fetch methods reuse hFileEnum, so they depend on a search
 * having opened it first. _haltRequest and _isSearching are shared between the caller's thread and
 * the worker, and events are raised on the worker thread.
 */
using System; 
using System.IO;
using System.Diagnostics;
using System.Threading;


namespace FRWrapper
{
	public delegate void OnDeletedFileFoundDelegate(object sender, DeletedFileFoundEventArgs dffea);

	/// <summary>
	/// A wrapper for the file carving library
	/// </summary>
	public class CFRWrapper
	{
		private delegate void DeletedFileFoundDelegate( DeletedFileDetails dfd );
		private delegate void SearchCompleteDelegate();
				
		/// <summary>
		/// Raised for each enumerated entry whose path no longer exists on disk.
		/// </summary>
		public event OnDeletedFileFoundDelegate OnDeletedFileFoundEvent;
		/// <summary>
		/// Raised only when enumeration ends without a halt request, so a cancel suppresses it.
		/// </summary>
		public event EventHandler OnDeletedFileSearchComplete;

		was.ipod.carve.IPodFileCarve FR = new was.ipod.carve.IPodFileCarve();
		private Thread      _workThrd;

		/// <summary>
		/// Written by the worker's open call and read by the recover and fetch methods; it stays 0
		/// until a search has run.
		/// </summary>
		private	int			hFileEnum;
		private	int			hDrive;

		private int			_winHandle;

		private bool        _haltRequest;
		private bool        _isSearching;

		public bool IsSearching
		{
			get { return _isSearching; }
		}

		public CFRWrapper( int hWnd )
		{
			_winHandle  = hWnd;
		}

		public void StartDeletedFileSearch( string driveLetter )
		{
			// A worker still alive, such as one a cancel left waiting, is ended here before the halt
			// flag is cleared, so it cannot go on beside the new one.
			if ( _workThrd != null && _workThrd.IsAlive )
			{
				_workThrd.Abort();
			}

			_haltRequest	= false;
			_isSearching	= true;

			_workThrd = new Thread( new ParameterizedThreadStart(_deletedFileSearchThread ));
			_workThrd.Priority = ThreadPriority.Normal;

			SearchDeletedFilesParameters sdfp = new SearchDeletedFilesParameters( driveLetter, _winHandle );
			_workThrd.Start( sdfp );
		}

		public void CancelDeletedFileSearch()
		{
			if ( _workThrd == null )
			{
				return;
			}

			_haltRequest = true;

			// Abort is tried only when the state is exactly Running or Background. A thread in any
			// other state keeps going until the loop sees _haltRequest.
			if( _workThrd.ThreadState == System.Threading.ThreadState.Running
				|| _workThrd.ThreadState == System.Threading.ThreadState.Background )
			{
				_workThrd.Abort();
			}

			_isSearching = false;
		}

		private void _deletedFileSearchThread( object args )
		{
			SearchDeletedFilesParameters sdfp = (SearchDeletedFilesParameters) args;

			FR.EnumDrivesOpen( out hDrive );

			// Strips ":\" from the drive string, so "E:\" becomes "E". A zero return means the
			// enumeration opened.
			if ( FR.EnumDeletedFilesOpen( sdfp.driveLetter.Replace(":\\",""), out hFileEnum, sdfp.winHandle ) == 0 )
			{
				// Start getting data

				int			fileIndex;
				int			fileSize;
				int			fileDate;
				int			fileAttrs;
				String		csPath = "";
				String		csFilename = "";

				// The halt flag is tested after each fetch, so an entry fetched after a cancel is
				// dropped rather than reported.
				while ( FR.EnumDeletedFilesGo(hFileEnum, out fileIndex, out csPath, out csFilename, out fileSize, out fileDate, out fileAttrs ) == 0 && !_haltRequest )
				{
					// skip files that still exist at their path
					if ( !File.Exists(csPath + "\\" + csFilename))
					{
						DeletedFileDetails dfd = new DeletedFileDetails();
						dfd.Id		= fileIndex;
						dfd.FilePath = csPath;
						dfd.FileName = csFilename;
						dfd.FileSize = fileSize;
						dfd.FileDate = fileDate;
						dfd.FileAttrs = fileAttrs;

						if( OnDeletedFileFoundEvent != null )
						{
							DeletedFileFoundEventArgs dffea = new DeletedFileFoundEventArgs();
							dffea.FileDetails = dfd;
							OnDeletedFileFoundEvent( this, dffea );
						}
					}
				}

				if ( OnDeletedFileSearchComplete != null && !_haltRequest )
				{
					OnDeletedFileSearchComplete( this, new EventArgs());
				}
			}
			else
			{
				Console.WriteLine( "** Unable to enum files");
			}

			// Clearing both flags lets IsSearching report the search as finished, whether it
			// completed, was cancelled or failed to open.
			_haltRequest = false;
			_isSearching = false;
		}

		private void _searchComplete(  )
		{
		}

		public bool RecoverFile( int ID, string path )
		{
			// Create the output directory
			if ( !Directory.Exists( path ) )
				Directory.CreateDirectory( path );

			// Only a negative return counts as failure.
			if ( FR.RestoreFile( hFileEnum, ID, path) < 0 )
			{
				return false;
			}

			return true;
		}

		public bool FetchFileHeader( int ID, int byteCount, out string byteStr )
		{
			if ( FR.FetchFileString( hFileEnum, ID, byteCount, out byteStr) < 0 )
			{
				return false;
			}

			return true;
		}

		public byte[] FetchFileHeaderWithBytes( int ID, int byteCount, out string byteStr )
		{
			// Hands back the returned byte array as is, without checking a status code.
			return FR.FetchFileStringBytes( hFileEnum, ID, byteCount, out byteStr );
		}

		/// <summary>
		/// Closes both handles left by the last search, so call it only once searching and recovery
		/// are done.
		/// </summary>
		public void CloseDown()
		{
			FR.EnumDrivesClose( hDrive );
			FR.EnumDeletedFilesClose( hFileEnum );
		}
	}

	public class DeletedFileDetails
	{
		public int		Id;
		public int		FileSize;
		public int		FileDate;
		public int		FileAttrs;
		public String	FilePath;
		public String	FileName;
	}

	public class DeletedFileFoundEventArgs
	{
		public DeletedFileDetails FileDetails;
	}

	struct SearchDeletedFilesParameters
	{
		public string driveLetter;
		public int    winHandle;

		public SearchDeletedFilesParameters( string drive, int handle )
		{
			driveLetter = drive;
			winHandle   = handle;
		}
	}

}
