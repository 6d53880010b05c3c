/*
 * Uploaded file record: Guid, year, bytes and extension.
 */
using System;

namespace Gestor.Model.API
{
    public class UploadFile
    {
        private string _extensao;
        public Guid Id { get; set; }
        public string Extensao
        {
            get { return _extensao; }
            set
            {
                // Trims and lowercases, so " .PDF " is stored as ".pdf"; null stays null.
                _extensao = value?.Trim()?.ToLower();
            } }
        public int Ano { get; set; }
        public byte[] Arquivo { get; set; }
    }
}
