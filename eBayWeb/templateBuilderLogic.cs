using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;
using HtmlAgilityPack;

namespace eBayWeb
{
    /// <summary>
    /// The file, folder and markup work behind the pages: stores and the pages saved in them,
    /// templates, and picture galleries.
    /// </summary>
    public class templateBuilderLogic
    {
        private const String galleryMarker = "[zepto gallery container]";

        /// <summary>
        /// Names (not paths) of the .html files in a folder, sorted
        /// </summary>
        public List<String> getFiles(String folder)
        {
            List<String> files = new List<String>();
            foreach (String file in Directory.GetFiles(folder, "*.html"))
            {
                files.Add(Path.GetFileName(file));
            }
            files.Sort(StringComparer.OrdinalIgnoreCase);
            return files;
        }

        /// <summary>
        /// Full paths of the subfolders of a folder, sorted
        /// </summary>
        public List<String> getFolders(String folder)
        {
            List<String> folders = new List<String>(Directory.GetDirectories(folder));
            folders.Sort(StringComparer.OrdinalIgnoreCase);
            return folders;
        }

        /// <summary>
        /// Adds a node for each subfolder of the folder that the node holds, filled in turn on demand
        /// </summary>
        public void getInnerFolders(TreeNode node)
        {
            foreach (String folder in getFolders(node.Value))
            {
                TreeNode child = new TreeNode(Path.GetFileName(folder), folder);
                child.PopulateOnDemand = true;
                node.ChildNodes.Add(child);
            }
        }

        public Boolean deleteFile(String path)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            File.Delete(path);
            return true;
        }

        /// <summary>
        /// Whether a path, once ".." segments are resolved, lies inside the folder
        /// </summary>
        public Boolean isInsideFolder(String folder, String path)
        {
            String folderFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(folderFull, StringComparison.OrdinalIgnoreCase);
        }

        public Boolean DeleteStore(String path)
        {
            if (!Directory.Exists(path))
            {
                return false;
            }
            Directory.Delete(path, true);
            return true;
        }

        public Boolean moveFile(String source, String target)
        {
            if (!File.Exists(source) || File.Exists(target) || Directory.Exists(target))
            {
                return false;
            }
            File.Move(source, target);
            return true;
        }

        public Boolean moveFolder(String source, String target)
        {
            String sourceFull = Path.GetFullPath(source).TrimEnd(Path.DirectorySeparatorChar);
            String targetFull = Path.GetFullPath(target).TrimEnd(Path.DirectorySeparatorChar);
            if (!Directory.Exists(sourceFull) || Directory.Exists(targetFull) || File.Exists(targetFull)
                || targetFull.StartsWith(sourceFull + Path.DirectorySeparatorChar))
            {
                return false;
            }
            Directory.Move(sourceFull, targetFull);
            return true;
        }

        public String loadFile(String folder, String fileName)
        {
            return File.ReadAllText(Path.Combine(folder, fileName));
        }

        public void generateFile(String folder, String content, String name)
        {
            File.WriteAllText(Path.Combine(folder, name + ".html"), content);
        }

        public void updateFile(String folder, String content, String fileName)
        {
            File.WriteAllText(Path.Combine(folder, fileName), content);
        }

        /// <summary>
        /// A store name made safe as one folder name and as part of a link
        /// </summary>
        public String trimNames(String name)
        {
            StringBuilder clean = new StringBuilder();
            foreach (char c in name)
            {
                if (Char.IsLetterOrDigit(c) || c == ' ' || c == '-' || c == '_')
                {
                    clean.Append(c);
                }
            }
            return clean.ToString().Trim();
        }

        /// <summary>
        /// Splits the comma-separated image URLs that chooseImages posts
        /// </summary>
        public List<String> parseURLs(String list)
        {
            List<String> urls = new List<String>();
            foreach (String url in list.Split(','))
            {
                if (url.Trim() != "")
                {
                    urls.Add(url.Trim());
                }
            }
            return urls;
        }

        public String buildGallery2(List<String> images, String body)
        {
            return buildGallery(images, body, 2);
        }

        public String buildGallery3(List<String> images, String body)
        {
            return buildGallery(images, body, 3);
        }

        /// <summary>
        /// The first image large, the others as thumbnails under it, perRow to a row, each linked to
        /// its full image; the gallery takes the place of the marker, or goes at the end of the body
        /// </summary>
        private String buildGallery(List<String> images, String body, int perRow)
        {
            StringBuilder gallery = new StringBuilder("<table class=\"zeptoGallery\" cellpadding=\"4\">");
            for (int i = 0; i < images.Count; i++)
            {
                if (i == 0)
                {
                    gallery.Append("<tr><td colspan=\"" + perRow + "\" align=\"center\"><a href=\"" + images[i] +
                        "\" target=\"_blank\"><img src=\"" + images[i] + "\" width=\"400\" /></a></td></tr>");
                    continue;
                }
                if ((i - 1) % perRow == 0)
                {
                    gallery.Append("<tr>");
                }
                gallery.Append("<td align=\"center\"><a href=\"" + images[i] + "\" target=\"_blank\"><img src=\"" +
                    images[i] + "\" width=\"" + (400 / perRow) + "\" /></a></td>");
                if (i % perRow == 0 || i == images.Count - 1)
                {
                    gallery.Append("</tr>");
                }
            }
            gallery.Append("</table>");

            int at = body.IndexOf(galleryMarker);
            if (at == -1)
            {
                return body + gallery;
            }
            return body.Substring(0, at) + gallery + body.Substring(at + galleryMarker.Length);
        }

        /// <summary>
        /// Parses the markup, fixing nested tags and closing open ones, and writes it back
        /// </summary>
        public String formatMarkup(String html)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.OptionFixNestedTags = true;
            doc.OptionAutoCloseOnEnd = true;
            doc.LoadHtml(html);
            return doc.DocumentNode.OuterHtml;
        }

        /// <summary>
        /// Takes off the document wrapper (doctype, html, head, body): an eBay description is a
        /// fragment of a page
        /// </summary>
        public String trimTags(String html)
        {
            html = Regex.Replace(html, @"<!DOCTYPE[^>]*>", "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<head\b[^>]*>.*?</head>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            html = Regex.Replace(html, @"</?(html|body)\b[^>]*>", "", RegexOptions.IgnoreCase);
            return html.Trim();
        }
    }
}
