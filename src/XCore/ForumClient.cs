using System;
using System.Collections.Generic;
using System.Net;

namespace ralrovan.XCore
{
    public class ForumTopic
    {
        public string Id;
        public string Title;
        public string Author;
    }

    /// <summary>A forum of serwery.txt; the session cookie is kept between calls.
    /// Refusals, except of a login, throw WebException with the forum's text.</summary>
    public class ForumClient
    {
        private readonly ForumInfo forum;
        private readonly CookieContainer cookies = new CookieContainer();

        public ForumClient(ForumInfo forum)
        {
            this.forum = forum;
        }

        /// <summary>True when logged in, false when the forum refuses the login or password.</summary>
        public bool Login(string login, string haslo)
        {
            Net.PostForm(this.forum.Url + "login", this.cookies, out int status, "login", login, "haslo", haslo);
            return status == 200;
        }

        /// <summary>Topics whose title or text holds every word; without a login the forum refuses (WebException).</summary>
        public List<ForumTopic> Search(string query)
        {
            var list = new List<ForumTopic>();
            foreach (string line in this.Get("search?q=" + Uri.EscapeDataString(query)).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = line.Split('\t');
                if (p.Length >= 3) list.Add(new ForumTopic { Id = p[0], Title = p[1], Author = p[2] });
            }
            return list;
        }

        public string Topic(string id) => this.Get("topic?id=" + Uri.EscapeDataString(id));

        public string TopicUrl(string id) => this.forum.Url + "topic?id=" + Uri.EscapeDataString(id);

        /// <summary>A new topic; returns its id.</summary>
        public string Post(string tytul, string tresc)
        {
            string text = Net.PostForm(this.forum.Url + "post", this.cookies, out int status, "tytul", tytul, "tresc", tresc);
            return status == 200 ? text.Trim() : throw Net.Refused(text);
        }

        private string Get(string path)
        {
            int status = Net.Request("GET", this.forum.Url + path, null, null, this.cookies, out string text);
            return status == 200 ? text : throw Net.Refused(text);
        }
    }
}
