/*
 * Holds one deleted file's details, recoverability flag and metadata together.
 */
using System;

namespace podUNDELETE {
	class DeletedFileInformation {
		public FRWrapper.DeletedFileDetails DFD;
		public Boolean Recoverability;
		public was.podundelete.mdextract.FileMetaData FMD;
	}
}
