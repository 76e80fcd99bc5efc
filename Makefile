src/bin/Template.dll: src/*.cs
	mkdir -p src/bin
	mcs -target:library -r:System.Web.dll -out:$@ src/*.cs

run: src/bin/Template.dll
	MONO_IOMAP=all fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & trap : INT; lighttpd -D -f lighttpd.conf; kill $$!

test: src/bin/Template.dll
	bash test.sh

.PHONY: run test
