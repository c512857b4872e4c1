#!/usr/bin/env python3
# 替身：网络。回环上的 HTTP 代理，程序经 http_proxy 找到它。按主机名应答：
#   www.seo-updates.example：stubs/www/ 下的静态文件（php/reg.php、soft/up.exe）；
#   www.baidu.com：/s 在 stubs/wenku/ 的几篇文档里搜索（每篇第一行是标题），/snap 是文档的快照页；
#   其他主机：测试网站，即 FTP 服务器的根目录。
# 用法：web.py 端口 FTP根目录
import hashlib, os, sys, urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

here = os.path.dirname(os.path.abspath(__file__))
port, site = int(sys.argv[1]), sys.argv[2]


def docs():
    for n in sorted(os.listdir(os.path.join(here, "wenku"))):
        with open(os.path.join(here, "wenku", n), encoding="utf-8") as f:
            title, _, text = f.read().partition("\n")
        yield n, title.strip(), text.strip()


def search(k, pn):
    hits = [d for d in docs() if k and (k in d[1] or k in d[2])][pn:pn + 10]
    return "".join('<div><h3><a href="http://www.baidu.com/link?url=%s" target="_blank"><span></span>%s_百度文库</a></h3>'
                   '<a href="http://www.baidu.com/snap?id=%s" target="_blank">百度快照</a></div>\n'
                   % (hashlib.sha512(n.encode()).hexdigest(), t, urllib.parse.quote(n)) for n, t, _ in hits)


def snapshot(id):
    for n, t, text in docs():
        if n == id:
            return ("<html><head><title>%s_百度文库</title></head><body>隐藏%s\n下载本文档需要登录</body></html>" % (t, text)).encode()


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        u = urllib.parse.urlsplit(self.path)
        q = dict(urllib.parse.parse_qsl(u.query))
        body = None
        if u.hostname == "www.baidu.com" and u.path == "/s":
            body = search(q.get("wd", "").split(" ", 1)[-1], int(q.get("pn", "0"))).encode()
        elif u.hostname == "www.baidu.com" and u.path == "/snap":
            body = snapshot(q.get("id"))
        else:
            root = os.path.join(here, "www") if u.hostname == "www.seo-updates.example" else site
            path = os.path.join(root, urllib.parse.unquote(u.path).lstrip("/"))
            if os.path.isdir(path):
                path = os.path.join(path, "index.html")
            if os.path.isfile(path):
                with open(path, "rb") as f:
                    body = f.read()
        if body is None:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
