#!/usr/bin/env bash
# Starts the site as `make run` does, uses both pages over HTTP, then stops what it started.
set -m
make run > /dev/null 2>&1 & pid=$!
trap 'kill -- -$pid' EXIT
u=http://127.0.0.1:8080
for i in $(seq 60); do curl -sf -o /dev/null $u/LabelPage.aspx && break; sleep 1; done
pass=0 fail=0
ok() { if [ $? = 0 ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
f() { grep -oP "name=\"$1\"[^>]*value=\"\K[^\"]*" <<< "$p"; }

mkdir -p src/Template
printf '<p>a & b</p>' > src/Template/t.htm
p=$(curl -s "$u/Default.aspx?filename=t.htm")
[[ $p == *'&lt;p&gt;a &amp; b&lt;/p&gt;</textarea>'* ]]; ok view
r=$(curl -si "$u/Default.aspx?filename=t.htm" --data-urlencode "__VIEWSTATE=$(f __VIEWSTATE)" \
  --data-urlencode "__EVENTVALIDATION=$(f __EVENTVALIDATION)" --data-urlencode "hffilename=$(f hffilename)" \
  --data-urlencode 'textContent=<p>a & b</p>')
[[ $r == *'Location: /TemplateEdit.aspx'* ]] && [ ! -e src/Template/t.htm ]; ok delete
p=$(curl -s "$u/Default.aspx?filename=../Web.config")
[[ $p == *'Invalid file name.'* && $p != *requestValidationMode* ]]; ok refusal

p=$(curl -s $u/LabelPage.aspx)
[[ $p == *'id="ListBox1"'* && $p == *'id="ListBox2"'* && $p == *'id="Button1"'* ]]; ok label

echo "$pass passed, $fail failed"
[ $fail = 0 ]
