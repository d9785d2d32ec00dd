// Stand-in for a Pico radio (a device): an SSH server on 127.0.0.1 for the Test Fixture's Pico tests.
// Usage: node pico-device.js --port 2222 --version XM.v5.5.10 --user ubnt:ubnt --user admin:secret
//        [--restart-seconds 3]
// It accepts password logins for the user:password pairs given and runs these commands:
//   cat /etc/version       prints the firmware version
//   cat PATH               prints a file stored by scp
//   scp -t [-d] "PATH"     stores an uploaded file (to PATH, or into the directory PATH with -d)
//   scp -f "PATH"          sends a stored file back
//   /sbin/fwupdate -m      applies /tmp/fwupdate.bin, whose first line is the version it carries
//   cfgmtd -w -p /etc/     saves the uploaded /tmp/system.cfg
//   reboot                 restarts; the saved configuration comes back as /tmp/system.cfg
// A restart (fwupdate or reboot) drops every session and refuses connections for the restart
// time; stored files other than the saved configuration are gone afterwards. Any other command
// exits non-zero with a message.
'use strict';

const { Server, utils } = require('ssh2');

const options = { port: 2222, version: '', users: [], restartSeconds: 3 };
const args = process.argv.slice(2);
for (let i = 0; i < args.length; i += 2) {
  const value = args[i + 1];
  switch (args[i]) {
    case '--port': options.port = Number(value); break;
    case '--version': options.version = value; break;
    case '--user': options.users.push(value); break;
    case '--restart-seconds': options.restartSeconds = Number(value); break;
    default: throw new Error('Unknown option ' + args[i]);
  }
}

let version = options.version;
let files = new Map();
let savedConfiguration = null;
const clients = new Set();

// ssh2's ed25519 key generation gives a key that it cannot parse about once in 256, so that one is
// made again.
let hostKey;
do {
  hostKey = utils.generateKeyPairSync('ed25519').private;
} while (utils.parseKey(hostKey) instanceof Error);

const server = new Server({ hostKeys: [hostKey] }, (client) => {
  clients.add(client);
  client.on('close', () => clients.delete(client));
  client.on('error', () => clients.delete(client));
  client.on('authentication', (context) => {
    if (context.method === 'password' && options.users.includes(context.username + ':' + context.password)) {
      context.accept();
    } else {
      context.reject(['password']);
    }
  });
  client.on('ready', () => {
    client.on('session', (acceptSession) => {
      acceptSession().on('exec', (accept, reject, info) => runCommand(info.command, accept()));
    });
  });
});

function finish(stream, code, output, error) {
  if (output) stream.write(output);
  if (error) stream.stderr.write(error);
  stream.exit(code);
  stream.end();
}

function runCommand(command, stream) {
  const words = command.trim().split(/\s+/).map((word) => word.replace(/^"(.*)"$/, '$1'));
  if (words[0] === 'cat' && words.length === 2) {
    if (words[1] === '/etc/version') return finish(stream, 0, version + '\n');
    if (files.has(words[1])) return finish(stream, 0, files.get(words[1]));
    return finish(stream, 1, '', 'cat: can\'t open \'' + words[1] + '\': No such file or directory\n');
  }
  if (words[0] === 'scp' && words.includes('-t')) return receiveFile(stream, words[words.length - 1], words.includes('-d'));
  if (words[0] === 'scp' && words.includes('-f')) return sendFile(stream, words[words.length - 1]);
  if (command === '/sbin/fwupdate -m') {
    const image = files.get('/tmp/fwupdate.bin');
    if (!image) return finish(stream, 1, '', 'fwupdate: /tmp/fwupdate.bin not found\n');
    finish(stream, 0, 'Firmware update started.\n');
    return restart(() => { version = image.toString().split(/\r?\n/)[0].trim(); });
  }
  if (command === 'cfgmtd -w -p /etc/') {
    if (!files.has('/tmp/system.cfg')) return finish(stream, 1, '', 'cfgmtd: /tmp/system.cfg not found\n');
    savedConfiguration = files.get('/tmp/system.cfg');
    return finish(stream, 0);
  }
  if (command === 'reboot') {
    finish(stream, 0);
    return restart(() => {});
  }
  return finish(stream, 127, '', 'sh: ' + words[0] + ': not found\n');
}

// scp sink: answers each header and file with a zero byte and stores the file when it is whole.
function receiveFile(stream, path, isDirectory) {
  let buffer = Buffer.alloc(0);
  let pending = null;
  stream.on('data', (data) => {
    buffer = Buffer.concat([buffer, data]);
    while (buffer.length > 0) {
      if (pending) {
        if (buffer.length < pending.size + 1) return;
        files.set(pending.path, buffer.subarray(0, pending.size));
        buffer = buffer.subarray(pending.size + 1);
        pending = null;
        stream.write('\0');
        continue;
      }
      const end = buffer.indexOf('\n');
      if (end < 0) return;
      const line = buffer.subarray(0, end).toString();
      buffer = buffer.subarray(end + 1);
      const header = /^C\d{4} (\d+) (.+)$/.exec(line);
      if (header) {
        pending = { size: Number(header[1]), path: isDirectory ? path.replace(/\/?$/, '/') + header[2] : path };
      }
      stream.write('\0');
    }
  });
  stream.on('end', () => finish(stream, 0));
  stream.write('\0');
}

// scp source: waits for the client's zero byte before the header, the data and the end.
function sendFile(stream, path) {
  if (!files.has(path)) return finish(stream, 1, '\x01scp: ' + path + ': No such file or directory\n');
  const data = files.get(path);
  const steps = [
    () => stream.write('C0644 ' + data.length + ' ' + path.split('/').pop() + '\n'),
    () => stream.write(Buffer.concat([data, Buffer.from([0])])),
    () => finish(stream, 0),
  ];
  stream.on('data', (reply) => {
    for (let i = 0; i < reply.length && steps.length > 0; i++) steps.shift()();
  });
}

function restart(apply) {
  server.close();
  setTimeout(() => {
    for (const client of clients) client.end();
    files = new Map();
    if (savedConfiguration) files.set('/tmp/system.cfg', savedConfiguration);
    apply();
    setTimeout(listen, options.restartSeconds * 1000);
  }, 100);
}

function listen() {
  server.listen(options.port, '127.0.0.1', () => console.log('Pico listening on 127.0.0.1:' + options.port + ', version ' + version));
}

listen();
