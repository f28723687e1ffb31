// Stands in for GdPicture.NET 12's GdPicture12.GdPictureImaging (no registry serves the SDK): only the
// adaptive document recognition (ADR) calls that Norrator.Core makes, as a plain stand-in. A template
// is the SHA-256 of the file it was made from, with a tag; a file matches a template only when its
// bytes are the same (confidence 100), else no template is found. The configuration file is this
// stand-in's own text format: one template a line, "id<TAB>tag in Base64<TAB>fingerprint".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace GdPicture12
{
    public class GdPictureImaging : IDisposable
    {
        private class Template
        {
            public int Id;
            public string Tag = string.Empty;
            public string Fingerprint;
        }

        private readonly List<Template> m_Templates = new List<Template>();
        private GdPictureStatus m_Status = GdPictureStatus.OK;
        private float m_LastConfidence;

        /// <summary>The status of the last call.</summary>
        public GdPictureStatus GetStat()
        {
            return m_Status;
        }

        /// <summary>Drops every template held.</summary>
        public bool ADRStartNewTemplateConfig()
        {
            m_Templates.Clear();
            m_Status = GdPictureStatus.OK;
            return true;
        }

        /// <summary>Reads a configuration saved by ADRSaveTemplateConfig; false when missing or unreadable.</summary>
        public bool ADRLoadTemplateConfig(string filePath)
        {
            try
            {
                List<Template> templates = new List<Template>();
                foreach (string line in File.ReadAllLines(filePath))
                {
                    if (line.Length == 0)
                        continue;
                    string[] fields = line.Split('\t');
                    templates.Add(new Template { Id = int.Parse(fields[0]), Tag = Encoding.UTF8.GetString(Convert.FromBase64String(fields[1])), Fingerprint = fields[2] });
                }
                m_Templates.Clear();
                m_Templates.AddRange(templates);
                m_Status = GdPictureStatus.OK;
                return true;
            }
            catch (FileNotFoundException)
            {
                m_Status = GdPictureStatus.FileNotFound;
            }
            catch (Exception)
            {
                m_Status = GdPictureStatus.GenericError;
            }
            return false;
        }

        public bool ADRSaveTemplateConfig(string filePath)
        {
            try
            {
                File.WriteAllLines(filePath, m_Templates.Select(t => t.Id + "\t" + Convert.ToBase64String(Encoding.UTF8.GetBytes(t.Tag)) + "\t" + t.Fingerprint).ToArray());
                m_Status = GdPictureStatus.OK;
                return true;
            }
            catch (Exception)
            {
                m_Status = GdPictureStatus.GenericError;
                return false;
            }
        }

        public int ADRGetTemplateCount()
        {
            return m_Templates.Count;
        }

        /// <summary>The id of the template at a position from 1 to the count; 0 outside.</summary>
        public int ADRGetTemplateID(int templateIdx)
        {
            if (templateIdx < 1 || templateIdx > m_Templates.Count)
            {
                m_Status = GdPictureStatus.InvalidParameter;
                return 0;
            }
            m_Status = GdPictureStatus.OK;
            return m_Templates[templateIdx - 1].Id;
        }

        /// <summary>A new template from the file; its id (1 or more), or 0 on a failure.</summary>
        public int ADRCreateTemplateFromFile(string filePath)
        {
            string fingerprint = Fingerprint(filePath);
            if (fingerprint == null)
                return 0;
            int id = m_Templates.Count == 0 ? 1 : m_Templates.Max(t => t.Id) + 1;
            m_Templates.Add(new Template { Id = id, Fingerprint = fingerprint });
            return id;
        }

        public bool ADRDeleteTemplate(int templateID)
        {
            Template template = Find(templateID);
            if (template == null)
                return false;
            m_Templates.Remove(template);
            return true;
        }

        public bool ADRSetTemplateTag(int templateID, string tag)
        {
            Template template = Find(templateID);
            if (template == null)
                return false;
            template.Tag = tag ?? string.Empty;
            return true;
        }

        public string ADRGetTemplateTag(int templateID)
        {
            Template template = Find(templateID);
            return template != null ? template.Tag : string.Empty;
        }

        /// <summary>The template made from a file with the same bytes, or 0 when none is.</summary>
        public int ADRGetCloserTemplateForFile(string filePath)
        {
            m_LastConfidence = 0;
            string fingerprint = Fingerprint(filePath);
            if (fingerprint == null)
                return 0;
            Template template = m_Templates.FirstOrDefault(t => t.Fingerprint == fingerprint);
            if (template == null)
                return 0;
            m_LastConfidence = 100;
            return template.Id;
        }

        /// <summary>The confidence (0 to 100) of the last ADRGetCloserTemplateForFile.</summary>
        public float ADRGetLastConfidence()
        {
            return m_LastConfidence;
        }

        public void Dispose()
        {
            m_Templates.Clear();
        }

        private Template Find(int templateID)
        {
            Template template = m_Templates.FirstOrDefault(t => t.Id == templateID);
            m_Status = template != null ? GdPictureStatus.OK : GdPictureStatus.InvalidParameter;
            return template;
        }

        private string Fingerprint(string filePath)
        {
            try
            {
                using (SHA256 sha = SHA256.Create())
                using (FileStream stream = File.OpenRead(filePath))
                {
                    m_Status = GdPictureStatus.OK;
                    return BitConverter.ToString(sha.ComputeHash(stream)).Replace("-", string.Empty);
                }
            }
            catch (FileNotFoundException)
            {
                m_Status = GdPictureStatus.FileNotFound;
            }
            catch (Exception)
            {
                m_Status = GdPictureStatus.GenericError;
            }
            return null;
        }
    }
}
